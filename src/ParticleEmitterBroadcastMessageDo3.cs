/*
 * Calls BroadcastMessage on a ParticleEmitter from a graph variable with a method name and
 * SendMessageOptions but no argument. It then echoes the name and options to their outputs and
 * stores the emitter in result. When the emitter is absent, it writes an error text, fires Error
 * and stops. The Exit and Error triggers come from OnInitializeDefaultData, which runs before In.
 */
using Obvobex.Elrivik.Runtime;
using System;
using UnityEngine;
namespace Obvobex.Elrivik.UnityEngineBlocks
{
    /// <summary>
    /// Class which corresponds to ParticleEmitter.BroadcastMessage() method.
    /// </summary>
    [System.Obsolete]
    [VisualLogicBlockAttribute("BroadcastMessage", "UnityEngine/ParticleEmitter", ParentName="[Inherited] ParticleEmitter Do")]
    [VisualLogicBlockDescriptionAttribute("ParticleEmitter.BroadcastMessage()\r\n\r\nInput parameters:\r\n - ParticleEmitter Instance (ParticleEmitter)\r\n - methodName (String)\r\n - options (SendMessageOptions)\r\n\r\nOutput parameters:\r\n - methodName (String)\r\n - options (SendMessageOptions)\r\n")]
    public class ParticleEmitterBroadcastMessageDo3 : LogicBlock
    {
        public Variable ParticleEmitterIn;
        
        [Parameter(VariableType.Out, typeof(String), Name="Error Message")]
        public Variable errorMessage;
        
        [Parameter(VariableType.In, typeof(String), Name="methodName")]
        public Variable methodNameIn;
        
        [Parameter(VariableType.Out, typeof(String), Name="methodName")]
        public Variable methodNameOut;
        
        [Parameter(VariableType.In, typeof(UnityEngine.SendMessageOptions), Name="options")]
        public Variable optionsIn;
        
        [Parameter(VariableType.Out, typeof(UnityEngine.SendMessageOptions), Name="options")]
        public Variable optionsOut;
        
        public Variable result;
        
        public override void OnInitializeDefaultData()
        {
            RegisterOutputTrigger("Exit");
            RegisterOutputTrigger("Error");
        }
        
        [EntryTrigger()]
        public void In()
        {
            // Any value that is not a live ParticleEmitter becomes null here, because of the as
            // cast and Unity's equality for destroyed objects.
            ParticleEmitter instance = ParticleEmitterIn.Value as ParticleEmitter;
            if((instance == null))
            {
                this.errorMessage.Value = "ParticleEmitter Instance is NULL";
                this.ActivateTrigger("Error");
                // The early return keeps the name and options outputs untouched when the emitter
                // is missing.
                return;
            }
            // Both casts run before the call, so a wrong input type throws with no output written.
            // With DontRequireReceiver, a broadcast that finds no matching method passes silently,
            // while RequireReceiver logs an error.
            instance.BroadcastMessage(((string)(methodNameIn.Value)), ((SendMessageOptions)(optionsIn.Value)));
            this.methodNameOut.Value = methodNameIn.Value;
            this.optionsOut.Value = optionsIn.Value;
            // The emitter, not a call result, is what lands in result.
            this.result.Value = instance;
            this.ActivateTrigger();
        }
    }
}
