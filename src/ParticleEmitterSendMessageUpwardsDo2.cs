/*
 * Calls SendMessageUpwards with a method name on a ParticleEmitter taken from a graph variable.
 * Unity looks for the method on the emitter's game object and each of its ancestors. The block
 * then copies the name to its output and stores the emitter in result. A missing emitter sets
 * errorMessage and fires Error. OnInitializeDefaultData must register Exit and Error beforehand.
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
    [VisualLogicBlockDescriptionAttribute("ParticleEmitter.SendMessageUpwards()\r\n\r\nInput parameters:\r\n - ParticleEmitter Instance (ParticleEmitter)\r\n - methodName (String)\r\n\r\nOutput parameters:\r\n - methodName (String)\r\n")]
    public class ParticleEmitterSendMessageUpwardsDo2 : LogicBlock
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
            // An empty, destroyed or wrongly typed emitter becomes null through the as cast and
            // Unity's equality, and goes to Error.
            ParticleEmitter instance = ParticleEmitterIn.Value as ParticleEmitter;
            if((instance == null))
            {
                this.errorMessage.Value = "ParticleEmitter Instance is NULL";
                this.ActivateTrigger("Error");
                // The name output is not written on this path.
                return;
            }
            // No argument is passed, and this overload requires a receiver, so Unity logs an error
            // when no matching method exists on the object or its ancestors.
            instance.SendMessageUpwards(((string)(methodNameIn.Value)));
            this.methodNameOut.Value = methodNameIn.Value;
            // The emitter is stored in result so the graph can keep using it.
            this.result.Value = instance;
            this.ActivateTrigger();
        }
    }
}
