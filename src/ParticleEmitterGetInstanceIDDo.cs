/*
 * Reads the Unity instance ID of a ParticleEmitter taken from a graph variable and writes it as an
 * int to result. A missing emitter writes a message to errorMessage and fires Error instead.
 * OnInitializeDefaultData must register Exit and Error before In is triggered.
 */
using Obvobex.Elrivik.Runtime;
using System;
using UnityEngine;
namespace Obvobex.Elrivik.UnityEngineBlocks
{
    /// <summary>
    /// Class which corresponds to ParticleEmitter.GetInstanceID() method.
    /// </summary>
    [System.Obsolete]
    [VisualLogicBlockAttribute("GetInstanceID", "UnityEngine/ParticleEmitter", ParentName="[Inherited] ParticleEmitter Do")]
    [VisualLogicBlockDescriptionAttribute("ParticleEmitter.GetInstanceID()\r\n\r\nInput parameters:\r\n - ParticleEmitter Instance (ParticleEmitter)\r\n\r\nOutput parameters:\r\n - result (Int32)\r\n")]
    public class ParticleEmitterGetInstanceIDDo : LogicBlock
    {
        public Variable ParticleEmitterIn;
        
        [Parameter(VariableType.Out, typeof(String), Name="Error Message")]
        public Variable errorMessage;
        
        [Parameter(VariableType.Out, typeof(int), Name="result")]
        public Variable result;
        
        public override void OnInitializeDefaultData()
        {
            RegisterOutputTrigger("Exit");
            RegisterOutputTrigger("Error");
        }
        
        [EntryTrigger()]
        public void In()
        {
            // The as cast turns empty or wrongly typed input into null, and Unity's equality also
            // treats a destroyed emitter as null.
            ParticleEmitter instance = ParticleEmitterIn.Value as ParticleEmitter;
            if((instance == null))
            {
                this.errorMessage.Value = "ParticleEmitter Instance is NULL";
                this.ActivateTrigger("Error");
                // On this path result is not written, so it is not updated for the failed call.
                return;
            }
            // The ID comes from the emitter's UnityEngine.Object base and stays the same for that
            // object while it exists.
            this.result.Value = instance.GetInstanceID();
            this.ActivateTrigger();
        }
    }
}
