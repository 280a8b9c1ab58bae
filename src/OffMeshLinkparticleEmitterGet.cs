/*
 * Reads the particleEmitter property of an OffMeshLink from OffMeshLinkIn and writes it to
 * particleemitterOut. A null, destroyed or non-OffMeshLink input sets errorMessage and fires Error
 * instead, and the output is left untouched. The class is marked Obsolete.
 */
using System;
using Obvobex.Elrivik.Runtime;
using UnityEngine;

namespace Obvobex.Elrivik.UnityEngineBlocks
{
    [System.Obsolete]
    [VisualLogicBlockDescription("Return particleEmitter (ParticleEmitter) property of OffMeshLink")]
    [VisualLogicBlock("particleEmitter", "UnityEngine/OffMeshLink", ParentName = "[Inherited] OffMeshLink Get")]
    public class OffMeshLinkparticleEmitterGet : LogicBlock
    {
        public Variable OffMeshLinkIn;
        [Parameter(VariableType.Output, typeof(ParticleEmitter), Name="particleEmitter")]
        public Variable particleemitterOut;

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
            // Project.UnityEngine.OffMeshLink.particleEmitter Get
            UnityEngine.OffMeshLink __ASSIGN_VALUE__ = ( OffMeshLinkIn.Value as UnityEngine.OffMeshLink );
            // UnityEngine.Object's != is used here, so a destroyed link counts as null along with
            // a wrong-typed one.
            bool __COMPARISON_RESULT__ = ( __ASSIGN_VALUE__ != null );
            if(!__COMPARISON_RESULT__)
            {
                errorMessage.Value =  ( "OffMeshLink is NULL" );
                ActivateTrigger("Error");
                return;
            }
            if(__COMPARISON_RESULT__ == IS_NULL_COMPARISON_VALUE)
            {
                
                // Whatever particleEmitter returns, null included, is written before the unnamed
                // trigger call.
                particleemitterOut.Value = ( __ASSIGN_VALUE__.particleEmitter );
                ActivateTrigger();
            }
        }
    }
}
