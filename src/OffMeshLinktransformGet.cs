/*
 * Reads the transform property of an OffMeshLink from OffMeshLinkIn and writes it to transformOut.
 * A missing link sets errorMessage and fires Error. On success, the value is written and
 * ActivateTrigger is called with no name. The class is marked Obsolete.
 */
using System;
using Obvobex.Elrivik.Runtime;
using UnityEngine;

namespace Obvobex.Elrivik.UnityEngineBlocks
{
    [VisualLogicBlock("transform", "UnityEngine/OffMeshLink", ParentName = "[Inherited] OffMeshLink Get")]
    [VisualLogicBlockDescription("Return transform (Transform) property of OffMeshLink")]
    [System.Obsolete]
    public class OffMeshLinktransformGet : LogicBlock
    {
        public Variable OffMeshLinkIn;
        [Parameter(VariableType.Output, typeof(Transform), Name="transform")]
        public Variable transformOut;

        /// <summary>
        /// errorMessage is written only on failure and is not cleared on success.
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
            // Project.UnityEngine.OffMeshLink.transform Get
            UnityEngine.OffMeshLink __ASSIGN_VALUE__ = ( OffMeshLinkIn.Value as UnityEngine.OffMeshLink );
            bool __COMPARISON_RESULT__ = ( __ASSIGN_VALUE__ != null );
            if(!__COMPARISON_RESULT__)
            {
                errorMessage.Value =  ( "OffMeshLink is NULL" );
                ActivateTrigger("Error");
                return;
            }
            // After the early return, __COMPARISON_RESULT__ is true and equals
            // IS_NULL_COMPARISON_VALUE, so this body runs for every valid link.
            if(__COMPARISON_RESULT__ == IS_NULL_COMPARISON_VALUE)
            {
                
                transformOut.Value = ( __ASSIGN_VALUE__.transform );
                ActivateTrigger();
            }
        }
    }
}
