/*
 * Calls BroadcastMessage with only a method name on a ParticleEmitter taken from a graph variable.
 * It then copies the name to its output and stores the emitter in result. A missing emitter is
 * reported through errorMessage and the Error trigger. Exit and Error are registered in
 * OnInitializeDefaultData before In fires.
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
    [VisualLogicBlockDescriptionAttribute("ParticleEmitter.BroadcastMessage()\r\n\r\nInput parameters:\r\n - ParticleEmitter Instance (ParticleEmitter)\r\n - methodName (String)\r\n\r\nOutput parameters:\r\n - methodName (String)\r\n")]
    public class ParticleEmitterBroadcastMessageDo2 : LogicBlock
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
            // The as cast plus Unity's null check send empty, destroyed and wrongly typed emitters
            // to Error alike.
            ParticleEmitter instance = ParticleEmitterIn.Value as ParticleEmitter;
            if((instance == null))
            {
                this.errorMessage.Value = "ParticleEmitter Instance is NULL";
                this.ActivateTrigger("Error");
                return;
            }
            // No argument is passed, so the target methods are called without parameters on the
            // emitter's object and its children; a receiver is required by this overload.
            instance.BroadcastMessage(((string)(methodNameIn.Value)));
            this.methodNameOut.Value = methodNameIn.Value;
            // result holds the emitter, letting later blocks reuse it after the broadcast.
            this.result.Value = instance;
            this.ActivateTrigger();
        }
    }
}
