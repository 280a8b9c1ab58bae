/*
 * Reads the camera property of an OffMeshLink from OffMeshLinkIn and writes it to cameraOut. A
 * null, destroyed or wrong-typed input goes to the Error trigger with a message instead. The class
 * carries the Obsolete attribute.
 */
using System;
using Obvobex.Elrivik.Runtime;
using UnityEngine;

namespace Obvobex.Elrivik.UnityEngineBlocks
{
    [System.Obsolete]
    [VisualLogicBlockDescription("Return camera (Camera) property of OffMeshLink")]
    [VisualLogicBlock("camera", "UnityEngine/OffMeshLink", ParentName = "[Inherited] OffMeshLink Get")]
    public class OffMeshLinkcameraGet : LogicBlock
    {
        public Variable OffMeshLinkIn;
        /// <summary>
        /// Unlike most output fields here, cameraOut has no Parameter attribute.
        /// </summary>
        public Variable cameraOut;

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
            // Project.UnityEngine.OffMeshLink.camera Get
            UnityEngine.OffMeshLink __ASSIGN_VALUE__ = ( OffMeshLinkIn.Value as UnityEngine.OffMeshLink );
            bool __COMPARISON_RESULT__ = ( __ASSIGN_VALUE__ != null );
            if(!__COMPARISON_RESULT__)
            {
                errorMessage.Value =  ( "OffMeshLink is NULL" );
                ActivateTrigger("Error");
                return;
            }
            // The early return above means __COMPARISON_RESULT__ is true here, equal to
            // IS_NULL_COMPARISON_VALUE, so this body runs on every non-null link.
            if(__COMPARISON_RESULT__ == IS_NULL_COMPARISON_VALUE)
            {
                
                cameraOut.Value =  ( __ASSIGN_VALUE__.camera );
                ActivateTrigger();
            }
        }
    }
}
