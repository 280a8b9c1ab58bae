// ----------------------------------------------------------
// Script for visual logic
//
// WARNING: If this script has been generated from Visual Logic
// do not edit it directly. You have to use Visual Logic.
// ----------------------------------------------------------
using System;
using Obvobex.Elrivik.Runtime;

namespace Obvobex.Elrivik.UnityEngineBlocks
{
    /// <summary>
    /// Return particleEmitter (ParticleEmitter) property of AudioReverbZone
    /// </summary>
    [VisualLogicBlockAttribute("particleEmitter", "UnityEngine/AudioReverbZone", ParentName = "[Inherited] AudioReverbZone Get")]
    [VisualLogicBlockDescriptionAttribute("Return particleEmitter (ParticleEmitter) property of AudioReverbZone")]
    [System.ObsoleteAttribute]
    public class AudioReverbZoneparticleEmitterGet : LogicBlock
    {
        /// <summary>
        /// The AudioReverbZone to get particleEmitter (ParticleEmitter) property from.
        /// </summary>
        public Variable AudioReverbZoneIn;
        
        /// <summary>
        /// The particleEmitter (ParticleEmitter) property value as ParticleEmitter.
        /// </summary>
        [Parameter(VariableType.Out, typeof(UnityEngine.ParticleEmitter), Name = "particleEmitter")]
        public Variable particleemitterOut;
        
        /// <summary>
        /// If an error occurs the error message is here.
        /// </summary>
        [Parameter(VariableType.Out, typeof(System.String), Name = "Error Message")]
        public Variable errorMessage;
        
        /// <summary>
        /// Called once to initialize the logic block.
        /// </summary>
        public override void OnInitializeDefaultData()
        {
            RegisterOutputTrigger("Exit");
            RegisterOutputTrigger("Error");
        }
        
        /// <summary>
        /// Called to handle pin events.
        /// </summary>
        [EntryTrigger()]
        public void In()
        {
            UnityEngine.AudioReverbZone AudioReverbZone = AudioReverbZoneIn.Value as UnityEngine.AudioReverbZone;
            if (AudioReverbZone == null)
            {
                errorMessage.Value = "AudioReverbZone is NULL";
                ActivateTrigger("Error");
                return;
            }
            particleemitterOut.Value = AudioReverbZone.particleEmitter;
            ActivateTrigger(); 
        }
    }
}
