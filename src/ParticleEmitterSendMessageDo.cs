/*
 * Invokes SendMessage on a ParticleEmitter from a graph variable with a method name, a value and
 * SendMessageOptions. It then copies those three inputs to their outputs and stores the emitter in
 * result. Unlike a broadcast, only the scripts on the emitter's own game object are searched. With
 * no usable emitter, it fills errorMessage and fires Error. Exit and Error are registered by
 * OnInitializeDefaultData before In runs.
 */
using Obvobex.Elrivik.Runtime;
using System;
using UnityEngine;
namespace Obvobex.Elrivik.UnityEngineBlocks
{
    /// <summary>
    /// Class which corresponds to ParticleEmitter.SendMessage() method.
    /// </summary>
    [System.Obsolete]
    [VisualLogicBlockAttribute("SendMessage", "UnityEngine/ParticleEmitter", ParentName="[Inherited] ParticleEmitter Do")]
    [VisualLogicBlockDescriptionAttribute("ParticleEmitter.SendMessage()\r\n\r\nInput parameters:\r\n - ParticleEmitter Instance (ParticleEmitter)\r\n - methodName (String)\r\n - value (Object)\r\n - options (SendMessageOptions)\r\n\r\nOutput parameters:\r\n - methodName (String)\r\n - value (System.Object)\r\n - options (SendMessageOptions)\r\n")]
    public class ParticleEmitterSendMessageDo : LogicBlock
    {
        public Variable ParticleEmitterIn;
        
        [Parameter(VariableType.Out, typeof(String), Name="Error Message")]
        public Variable errorMessage;
        
        [Parameter(VariableType.In, typeof(String), Name="methodName")]
        public Variable methodNameIn;
        
        [Parameter(VariableType.Out, typeof(String), Name="methodName")]
        public Variable methodNameOut;
        
        [Parameter(VariableType.In, typeof(object), Name="value")]
        public Variable valueIn;
        
        [Parameter(VariableType.Out, typeof(object), Name="value")]
        public Variable valueOut;
        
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
            // The emitter is treated as missing if it is null, destroyed or not a ParticleEmitter,
            // since the as cast and Unity's null check cover all three.
            ParticleEmitter instance = ParticleEmitterIn.Value as ParticleEmitter;
            if((instance == null))
            {
                this.errorMessage.Value = "ParticleEmitter Instance is NULL";
                this.ActivateTrigger("Error");
                // Returning leaves the name, value and options outputs as they were.
                return;
            }
            // The string and SendMessageOptions casts run first, so a mistyped input throws before
            // the message is sent or any output is set. With RequireReceiver, an object that has
            // no matching method logs an error.
            instance.SendMessage(((string)(methodNameIn.Value)), valueIn.Value, ((SendMessageOptions)(optionsIn.Value)));
            this.methodNameOut.Value = methodNameIn.Value;
            this.valueOut.Value = valueIn.Value;
            this.optionsOut.Value = optionsIn.Value;
            // The emitter itself is stored so downstream blocks can chain on it.
            this.result.Value = instance;
            this.ActivateTrigger();
        }
    }
}
