/*
 * Sends a message with one value to the scripts on a ParticleEmitter's game object, with the
 * emitter read from a graph variable and no options given. It then passes the method name and
 * value through to their outputs and stores the emitter in result. A missing emitter sets
 * errorMessage and fires Error. OnInitializeDefaultData registers Exit and Error before In.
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
    [VisualLogicBlockDescriptionAttribute("ParticleEmitter.SendMessage()\r\n\r\nInput parameters:\r\n - ParticleEmitter Instance (ParticleEmitter)\r\n - methodName (String)\r\n - value (Object)\r\n\r\nOutput parameters:\r\n - methodName (String)\r\n - value (System.Object)\r\n")]
    public class ParticleEmitterSendMessageDo1 : LogicBlock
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
        
        public Variable result;
        
        public override void OnInitializeDefaultData()
        {
            RegisterOutputTrigger("Exit");
            RegisterOutputTrigger("Error");
        }
        
        [EntryTrigger()]
        public void In()
        {
            // Null, destroyed and wrongly typed emitters all fail this check and go to Error.
            ParticleEmitter instance = ParticleEmitterIn.Value as ParticleEmitter;
            if((instance == null))
            {
                this.errorMessage.Value = "ParticleEmitter Instance is NULL";
                this.ActivateTrigger("Error");
                // Nothing is sent and no pass-through output is written once this return is taken.
                return;
            }
            // This overload requires a receiver, so Unity logs an error if no script on the object
            // has the method. A non-string name throws at the cast first.
            instance.SendMessage(((string)(methodNameIn.Value)), valueIn.Value);
            this.methodNameOut.Value = methodNameIn.Value;
            this.valueOut.Value = valueIn.Value;
            // result gets the emitter that received the message.
            this.result.Value = instance;
            this.ActivateTrigger();
        }
    }
}
