/*
 * Calls SendMessageUpwards on a ParticleEmitter from a graph variable with a method name and
 * SendMessageOptions. Unity searches the emitter's game object and every ancestor for the method.
 * Afterwards, the name and options are copied to their outputs and the emitter goes into result.
 * With no usable emitter, the block writes an error text and fires Error. OnInitializeDefaultData
 * registers Exit and Error before In.
 */
using Obvobex.Elrivik.Runtime;
using System;
using UnityEngine;
namespace Obvobex.Elrivik.UnityEngineBlocks
{
    /// <summary>
    /// Class which corresponds to ParticleEmitter.SendMessageUpwards() method.
    /// </summary>
    [System.Obsolete]
    [VisualLogicBlockAttribute("SendMessageUpwards", "UnityEngine/ParticleEmitter", ParentName="[Inherited] ParticleEmitter Do")]
    [VisualLogicBlockDescriptionAttribute("ParticleEmitter.SendMessageUpwards()\r\n\r\nInput parameters:\r\n - ParticleEmitter Instance (ParticleEmitter)\r\n - methodName (String)\r\n - options (SendMessageOptions)\r\n\r\nOutput parameters:\r\n - methodName (String)\r\n - options (SendMessageOptions)\r\n")]
    public class ParticleEmitterSendMessageUpwardsDo3 : LogicBlock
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
            // The as cast and Unity's null check treat null, destroyed and non-ParticleEmitter
            // values alike as missing.
            ParticleEmitter instance = ParticleEmitterIn.Value as ParticleEmitter;
            if((instance == null))
            {
                this.errorMessage.Value = "ParticleEmitter Instance is NULL";
                this.ActivateTrigger("Error");
                // Returning here skips the call and leaves the name and options outputs unwritten.
                return;
            }
            // The casts run first, so a mistyped input throws before anything is sent or set. With
            // DontRequireReceiver, a chain of parents with no matching method passes silently,
            // while RequireReceiver logs an error.
            instance.SendMessageUpwards(((string)(methodNameIn.Value)), ((SendMessageOptions)(optionsIn.Value)));
            this.methodNameOut.Value = methodNameIn.Value;
            this.optionsOut.Value = optionsIn.Value;
            // result holds the emitter that started the upward send.
            this.result.Value = instance;
            this.ActivateTrigger();
        }
    }
}
