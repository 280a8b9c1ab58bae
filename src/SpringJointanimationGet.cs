/*
 * Exposes the animation property of a SpringJoint as a logic block: In casts the SpringJointIn
 * value, then either writes the joint's animation to animationOut or writes an error text and
 * fires the Error trigger.
 */
namespace Obvobex.Elrivik.UnityEngineBlocks {
    using System;
    using Obvobex.Elrivik.Runtime;
    using UnityEngine;
    
    
    [VisualLogicBlockAttribute("animation", "UnityEngine/SpringJoint", ParentName="[Inherited] SpringJoint Get")]
    [VisualLogicBlockDescriptionAttribute("Return animation (Animation) property of SpringJoint")]
    [System.ObsoleteAttribute()]
    public class SpringJointanimationGet : LogicBlock {
        
        public Variable SpringJointIn;
        
        [ParameterAttribute(VariableType.Out, typeof(Animation), Name="animation")]
        public Variable animationOut;
        
        [ParameterAttribute(VariableType.Out, typeof(string), Name="Error Message")]
        public Variable errorMessage;
        
        /// <summary>
        /// Registers the two outputs In chooses between; the bare ActivateTrigger call is used on
        /// success, "Error" on failure.
        /// </summary>
        public override void OnInitializeDefaultData() {
            this.RegisterOutputTrigger("Exit");
            this.RegisterOutputTrigger("Error");
        }
        
        [EntryTriggerAttribute()]
        public void In() {
            bool TRUE_VALUE_1 = true;
            // The as cast gives null when the input is unset or holds another type, so both cases
            // take the Error path.
            SpringJoint local = (this.SpringJointIn.Value as SpringJoint);
            bool IF_EXPRESSION_1 = (local != null);
            if ((IF_EXPRESSION_1 == false)) {
                this.errorMessage.Value = "SpringJoint is NULL";
                this.ActivateTrigger("Error");
            }
            else {
                // Inside this else branch the flag is always true, so the property is read
                // whenever the cast succeeded.
                if ((IF_EXPRESSION_1 == TRUE_VALUE_1)) {
                    this.animationOut.Value = local.animation;
                    this.ActivateTrigger();
                }
            }
        }
    }
}
