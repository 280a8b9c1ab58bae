/*
 * Calls SendMessage with only a method name on a ParticleEmitter from a graph variable. It then
 * copies the name to its output and stores the emitter in result. If the emitter is absent, the
 * block reports it through errorMessage and the Error trigger. OnInitializeDefaultData must have
 * registered Exit and Error.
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
    [VisualLogicBlockDescriptionAttribute("ParticleEmitter.SendMessage()\r\n\r\nInput parameters:\r\n - ParticleEmitter Instance (ParticleEmitter)\r\n - methodName (String)\r\n\r\nOutput parameters:\r\n - methodName (String)\r\n")]
    public class ParticleEmitterSendMessageDo2 : LogicBlock
    {
        public Variable ParticleEmitterIn;
        
        [Parameter(VariableType.Out, typeof(String), Name="Error Message")]
        public Variable errorMessage;
        
        [Parameter(VariableType.In, typeof(String), Name="methodName")]
        public Variable methodNameIn;
        
        [Parameter(VariableType.Out, typeof(String), Name="methodName")]
        public Variable methodNameOut;
        
        public Variable result;
        
        public override void OnInitializeDefaultData()
        {
            RegisterOutputTrigger("Exit");
            RegisterOutputTrigger("Error");
        }
        
        [EntryTrigger()]
        public void In()
        {
            // The as cast and Unity's null semantics route empty, destroyed and wrongly typed
            // emitters to the Error path.
            ParticleEmitter instance = ParticleEmitterIn.Value as ParticleEmitter;
            if((instance == null))
            {
                this.errorMessage.Value = "ParticleEmitter Instance is NULL";
                this.ActivateTrigger("Error");
                return;
            }
            // The target method is called with no argument, and only on the emitter's own game
            // object; a missing receiver is logged, since this overload requires one.
            instance.SendMessage(((string)(methodNameIn.Value)));
            this.methodNameOut.Value = methodNameIn.Value;
            // The emitter is passed on through result for later blocks.
            this.result.Value = instance;
            this.ActivateTrigger();
        }
    }
}
