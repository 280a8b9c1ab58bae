/*
 * Invokes BroadcastMessage on a ParticleEmitter read from a graph variable with a method name and
 * one argument but no options. It then echoes both inputs to their outputs and stores the emitter
 * in result. If no usable emitter is supplied, it sets errorMessage and fires Error instead of
 * calling anything. OnInitializeDefaultData registers Exit and Error ahead of In.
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
    [VisualLogicBlockDescriptionAttribute("ParticleEmitter.BroadcastMessage()\r\n\r\nInput parameters:\r\n - ParticleEmitter Instance (ParticleEmitter)\r\n - methodName (String)\r\n - parameter (Object)\r\n\r\nOutput parameters:\r\n - methodName (String)\r\n - parameter (System.Object)\r\n")]
    public class ParticleEmitterBroadcastMessageDo1 : LogicBlock
    {
        public Variable ParticleEmitterIn;
        
        [Parameter(VariableType.Out, typeof(String), Name="Error Message")]
        public Variable errorMessage;
        
        [Parameter(VariableType.In, typeof(String), Name="methodName")]
        public Variable methodNameIn;
        
        [Parameter(VariableType.Out, typeof(String), Name="methodName")]
        public Variable methodNameOut;
        
        [Parameter(VariableType.In, typeof(object), Name="parameter")]
        public Variable parameterIn;
        
        [Parameter(VariableType.Out, typeof(object), Name="parameter")]
        public Variable parameterOut;
        
        public Variable result;
        
        public override void OnInitializeDefaultData()
        {
            RegisterOutputTrigger("Exit");
            RegisterOutputTrigger("Error");
        }
        
        [EntryTrigger()]
        public void In()
        {
            // A null, destroyed or wrongly typed emitter all end up null here and take the Error
            // branch.
            ParticleEmitter instance = ParticleEmitterIn.Value as ParticleEmitter;
            if((instance == null))
            {
                this.errorMessage.Value = "ParticleEmitter Instance is NULL";
                this.ActivateTrigger("Error");
                // Nothing past this point runs on the Error path, so the method name and parameter
                // outputs are not written.
                return;
            }
            // Without options, Unity's overload requires a receiver and logs an error when no
            // script on the object or its children has the method. A non-string name throws at the
            // cast before any output is set.
            instance.BroadcastMessage(((string)(methodNameIn.Value)), parameterIn.Value);
            this.methodNameOut.Value = methodNameIn.Value;
            this.parameterOut.Value = parameterIn.Value;
            // The emitter is passed through so the next block can keep working with it.
            this.result.Value = instance;
            this.ActivateTrigger();
        }
    }
}
