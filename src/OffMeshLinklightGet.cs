/*
 * Reads the light property of an OffMeshLink from OffMeshLinkIn and writes it to lightOut. A
 * missing or wrong-typed link goes to Error with a fixed message, and no output is written. The
 * class is marked Obsolete.
 */
using System;
using Obvobex.Elrivik.Runtime;
using UnityEngine;

namespace Obvobex.Elrivik.UnityEngineBlocks
{
    [VisualLogicBlock("light", "UnityEngine/OffMeshLink", ParentName = "[Inherited] OffMeshLink Get")]
    [System.Obsolete]
    [VisualLogicBlockDescription("Return light (Light) property of OffMeshLink")]
    public class OffMeshLinklightGet : LogicBlock
    {
        public Variable OffMeshLinkIn;
        [Parameter(VariableType.Output, typeof(Light), Name="light")]
        public Variable lightOut;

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
            // Project.UnityEngine.OffMeshLink.light Get
            UnityEngine.OffMeshLink __ASSIGN_VALUE__ = ( OffMeshLinkIn.Value as UnityEngine.OffMeshLink );
            // The as cast makes a non-OffMeshLink input null, so it is treated the same as an
            // empty input.
            bool __COMPARISON_RESULT__ = ( __ASSIGN_VALUE__ != null );
            if(!__COMPARISON_RESULT__)
            {
                errorMessage.Value =  ( "OffMeshLink is NULL" );
                ActivateTrigger("Error");
                return;
            }
            if(__COMPARISON_RESULT__ == IS_NULL_COMPARISON_VALUE)
            {
                
                // The returned Light reference is not checked. The unnamed ActivateTrigger call
                // follows.
                lightOut.Value = ( __ASSIGN_VALUE__.light );
                ActivateTrigger();
            }
        }
    }
}
