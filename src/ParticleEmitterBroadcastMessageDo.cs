/*
 * Performs a BroadcastMessage call through a ParticleEmitter taken from a graph variable, passing
 * a method name, one argument and SendMessageOptions. It then copies the three inputs to their
 * matching outputs and puts the emitter in result. A missing emitter writes a message and leaves
 * through Error. A finished call ends with an unnamed ActivateTrigger.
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
    [VisualLogicBlockDescriptionAttribute("ParticleEmitter.BroadcastMessage()\r\n\r\nInput parameters:\r\n - ParticleEmitter Instance (ParticleEmitter)\r\n - methodName (String)\r\n - parameter (Object)\r\n - options (SendMessageOptions)\r\n\r\nOutput parameters:\r\n - methodName (String)\r\n - parameter (System.Object)\r\n - options (SendMessageOptions)\r\n")]
    public class ParticleEmitterBroadcastMessageDo : LogicBlock
    {
        /// <summary>
        /// The emitter the broadcast runs on is read with an as cast, so a value of any other type
        /// counts as missing.
        /// </summary>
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
            // The as cast gives null for an empty variable or a wrong type, and Unity's equality
            // also treats a destroyed emitter as null, so all three cases take the Error path.
            ParticleEmitter instance = ParticleEmitterIn.Value as ParticleEmitter;
            if((instance == null))
            {
                this.errorMessage.Value = "ParticleEmitter Instance is NULL";
                this.ActivateTrigger("Error");
                // Returning here leaves every output except errorMessage unwritten.
                return;
            }
            // The casts run before the call, so a non-string name or an options value that is not
            // a SendMessageOptions throws before any output is set. Unity calls the named method
            // on the scripts of the emitter's game object and all its children.
            instance.BroadcastMessage(((string)(methodNameIn.Value)), parameterIn.Value, ((SendMessageOptions)(optionsIn.Value)));
            this.methodNameOut.Value = methodNameIn.Value;
            this.parameterOut.Value = parameterIn.Value;
            this.optionsOut.Value = optionsIn.Value;
            // result receives the emitter itself, not a return value of the broadcast.
            this.result.Value = instance;
            this.ActivateTrigger();
        }
    }
}
