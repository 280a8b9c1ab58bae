/*
 * Reads the hingeJoint property of an OffMeshLink in OffMeshLinkIn and writes it to hingejointOut.
 * If the input is null, destroyed or not an OffMeshLink, the block sets errorMessage and fires
 * Error before returning. The class carries the Obsolete attribute.
 */
using System;
using Obvobex.Elrivik.Runtime;
using UnityEngine;

namespace Obvobex.Elrivik.UnityEngineBlocks
{
    [VisualLogicBlockDescription("Return hingeJoint (HingeJoint) property of OffMeshLink")]
    [System.Obsolete]
    [VisualLogicBlock("hingeJoint", "UnityEngine/OffMeshLink", ParentName = "[Inherited] OffMeshLink Get")]
    public class OffMeshLinkhingeJointGet : LogicBlock
    {
        public Variable OffMeshLinkIn;
        [Parameter(VariableType.Output, typeof(HingeJoint), Name="hingeJoint")]
        public Variable hingejointOut;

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
            // Project.UnityEngine.OffMeshLink.hingeJoint Get
            UnityEngine.OffMeshLink __ASSIGN_VALUE__ = ( OffMeshLinkIn.Value as UnityEngine.OffMeshLink );
            // This result drives both branches below. False returns early, so the later comparison
            // only ever sees true.
            bool __COMPARISON_RESULT__ = ( __ASSIGN_VALUE__ != null );
            if(!__COMPARISON_RESULT__)
            {
                errorMessage.Value =  ( "OffMeshLink is NULL" );
                ActivateTrigger("Error");
                return;
            }
            if(__COMPARISON_RESULT__ == IS_NULL_COMPARISON_VALUE)
            {
                
                // A link without a hinge joint still reaches here, and whatever the property
                // returns is written as is.
                hingejointOut.Value = ( __ASSIGN_VALUE__.hingeJoint );
                ActivateTrigger();
            }
        }
    }
}
