/*
 * Exposes the particleEmitter property of a SpringJoint as a logic block, marked Obsolete: In
 * validates the joint from SpringJointIn, stores its ParticleEmitter in particleemitterOut and
 * fires the plain trigger, otherwise writes errorMessage and activates Error.
 */
namespace Obvobex.Elrivik.UnityEngineBlocks {
    using Obvobex.Elrivik.Runtime;
    using UnityEngine;
    using System;
    
    
    [VisualLogicBlockAttribute("particleEmitter", "UnityEngine/SpringJoint", ParentName="[Inherited] SpringJoint Get")]
    [VisualLogicBlockDescriptionAttribute("Return particleEmitter (ParticleEmitter) property of SpringJoint")]
    [System.ObsoleteAttribute()]
    public class SpringJointparticleEmitterGet : LogicBlock {
        
        public Variable SpringJointIn;
        
        [ParameterAttribute(VariableType.Out, typeof(ParticleEmitter), Name="particleEmitter")]
        public Variable particleemitterOut;
        
        [ParameterAttribute(VariableType.Out, typeof(string), Name="Error Message")]
        public Variable errorMessage;
        
        /// <summary>
        /// Both outputs are registered during default-data setup; In activates Error by name and
        /// the success output with no name.
        /// </summary>
        public override void OnInitializeDefaultData() {
            this.RegisterOutputTrigger("Exit");
            this.RegisterOutputTrigger("Error");
        }
        
        [EntryTriggerAttribute()]
        public void In() {
            bool TRUE_VALUE_1 = true;
            // Unity's overloaded != treats a destroyed joint as null, so it is reported the same
            // way as an empty input.
            SpringJoint local = (this.SpringJointIn.Value as SpringJoint);
            bool IF_EXPRESSION_1 = (local != null);
            if ((IF_EXPRESSION_1 == false)) {
                this.errorMessage.Value = "SpringJoint is NULL";
                this.ActivateTrigger("Error");
            }
            else {
                if ((IF_EXPRESSION_1 == TRUE_VALUE_1)) {
                    // Writing the output before firing the trigger lets the next block read the
                    // fresh value.
                    this.particleemitterOut.Value = local.particleEmitter;
                    this.ActivateTrigger();
                }
            }
        }
    }
}
