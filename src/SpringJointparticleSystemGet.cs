/*
 * Exposes the particleSystem property of a SpringJoint as a logic block: In casts the joint from
 * SpringJointIn, hands its ParticleSystem to particlesystemOut with the success trigger, or sets
 * errorMessage and fires Error on an invalid joint.
 */
namespace Obvobex.Elrivik.UnityEngineBlocks {
    using Obvobex.Elrivik.Runtime;
    using UnityEngine;
    
    
    [VisualLogicBlockAttribute("particleSystem", "UnityEngine/SpringJoint", ParentName="[Inherited] SpringJoint Get")]
    [VisualLogicBlockDescriptionAttribute("Return particleSystem (ParticleSystem) property of SpringJoint")]
    public class SpringJointparticleSystemGet : LogicBlock {
        
        public Variable SpringJointIn;
        
        [ParameterAttribute(VariableType.Out, typeof(ParticleSystem), Name="particleSystem")]
        public Variable particlesystemOut;
        
        [ParameterAttribute(VariableType.Out, typeof(string), Name="Error Message")]
        public Variable errorMessage;
        
        /// <summary>
        /// Registers Exit and Error so In has both outputs available.
        /// </summary>
        public override void OnInitializeDefaultData() {
            this.RegisterOutputTrigger("Exit");
            this.RegisterOutputTrigger("Error");
        }
        
        [EntryTriggerAttribute()]
        public void In() {
            bool TRUE_VALUE_1 = true;
            // A wrong-typed or unset input gives null from the cast rather than an exception.
            SpringJoint local = (this.SpringJointIn.Value as SpringJoint);
            bool IF_EXPRESSION_1 = (local != null);
            if ((IF_EXPRESSION_1 == false)) {
                this.errorMessage.Value = "SpringJoint is NULL";
                this.ActivateTrigger("Error");
            }
            else {
                // Inside the else the flag is always true, so this nested check does not filter
                // anything further.
                if ((IF_EXPRESSION_1 == TRUE_VALUE_1)) {
                    this.particlesystemOut.Value = local.particleSystem;
                    this.ActivateTrigger();
                }
            }
        }
    }
}
