/*
 * Reads the guiTexture property of an OffMeshLink supplied on OffMeshLinkIn and places it on
 * guitextureOut. On a missing link, errorMessage receives "OffMeshLink is NULL", Error fires, and
 * guitextureOut keeps its previous value. The class is marked Obsolete.
 */
using System;
using Obvobex.Elrivik.Runtime;
using UnityEngine;

namespace Obvobex.Elrivik.UnityEngineBlocks
{
    [VisualLogicBlockDescription("Return guiTexture (GUITexture) property of OffMeshLink")]
    [System.Obsolete]
    [VisualLogicBlock("guiTexture", "UnityEngine/OffMeshLink", ParentName = "[Inherited] OffMeshLink Get")]
    public class OffMeshLinkguiTextureGet : LogicBlock
    {
        public Variable OffMeshLinkIn;
        [Parameter(VariableType.Output, typeof(GUITexture), Name="guiTexture")]
        public Variable guitextureOut;

        /// <summary>
        /// errorMessage is never reset on success, so a stale message can remain after a later good
        /// call.
        /// </summary>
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
            // Project.UnityEngine.OffMeshLink.guiTexture Get
            UnityEngine.OffMeshLink __ASSIGN_VALUE__ = ( OffMeshLinkIn.Value as UnityEngine.OffMeshLink );
            bool __COMPARISON_RESULT__ = ( __ASSIGN_VALUE__ != null );
            if(!__COMPARISON_RESULT__)
            {
                errorMessage.Value =  ( "OffMeshLink is NULL" );
                ActivateTrigger("Error");
                return;
            }
            if(__COMPARISON_RESULT__ == IS_NULL_COMPARISON_VALUE)
            {
                
                // Only the link is null-checked, so a null guiTexture still reaches the output.
                guitextureOut.Value = ( __ASSIGN_VALUE__.guiTexture );
                ActivateTrigger();
            }
        }
    }
}
