/*
 * Reads the guiText property of an OffMeshLink from OffMeshLinkIn and writes it to guitextOut.
 * Before reading, the link is checked. A null, destroyed or wrong-typed input sets errorMessage
 * and fires Error, and the method returns. The class is marked Obsolete.
 */
using System;
using Obvobex.Elrivik.Runtime;
using UnityEngine;

namespace Obvobex.Elrivik.UnityEngineBlocks
{
    [VisualLogicBlockDescription("Return guiText (GUIText) property of OffMeshLink")]
    [System.Obsolete]
    [VisualLogicBlock("guiText", "UnityEngine/OffMeshLink", ParentName = "[Inherited] OffMeshLink Get")]
    public class OffMeshLinkguiTextGet : LogicBlock
    {
        public Variable OffMeshLinkIn;
        [Parameter(VariableType.Output, typeof(GUIText), Name="guiText")]
        public Variable guitextOut;

        [Parameter(VariableType.Output, typeof(String), Name="Error Message")]
        public Variable errorMessage;

        public override void OnInitializeDefaultData()
        {
            RegisterOutputTrigger("Exit");
            RegisterOutputTrigger("Error");
        }

        [EntryTrigger]
        public void In()
        {
            bool IS_NULL_COMPARISON_VALUE = ( true );
            // Project.UnityEngine.OffMeshLink.guiText Get
            UnityEngine.OffMeshLink __ASSIGN_VALUE__ = ( OffMeshLinkIn.Value as UnityEngine.OffMeshLink );
            // The as cast and Unity's != together decide the branch. Any non-OffMeshLink value
            // ends up reported as NULL.
            bool __COMPARISON_RESULT__ = ( __ASSIGN_VALUE__ != null );
            if(!__COMPARISON_RESULT__)
            {
                errorMessage.Value =  ( "OffMeshLink is NULL" );
                ActivateTrigger("Error");
                return;
            }
            if(__COMPARISON_RESULT__ == IS_NULL_COMPARISON_VALUE)
            {
                
                // The returned GUIText, even if null, is written without a check, and then the
                // unnamed trigger is activated.
                guitextOut.Value = ( __ASSIGN_VALUE__.guiText );
                ActivateTrigger();
            }
        }
    }
}
