/*
 * Exposes the light property of a SpringJoint as a logic block: In casts the SpringJointIn value
 * to a joint, then either writes the joint's Light to lightOut and fires the success trigger, or
 * sets an error message and fires Error.
 */
namespace Obvobex.Elrivik.UnityEngineBlocks {
    using System;
    using Obvobex.Elrivik.Runtime;
    using UnityEngine;
    
    
    [VisualLogicBlockAttribute("light", "UnityEngine/SpringJoint", ParentName="[Inherited] SpringJoint Get")]
    [VisualLogicBlockDescriptionAttribute("Return light (Light) property of SpringJoint")]
    [System.ObsoleteAttribute()]
    public class SpringJointlightGet : LogicBlock {
        
        public Variable SpringJointIn;
        
        [ParameterAttribute(VariableType.Out, typeof(Light), Name="light")]
        public Variable lightOut;
        
        [ParameterAttribute(VariableType.Out, typeof(string), Name="Error Message")]
        public Variable errorMessage;
        
        /// <summary>
        /// Declares the two output triggers, which In selects between according to whether the
        /// joint is valid.
        /// </summary>
        public override void OnInitializeDefaultData() {
            this.RegisterOutputTrigger("Exit");
            this.RegisterOutputTrigger("Error");
        }
        
        [EntryTriggerAttribute()]
        public void In() {
            bool TRUE_VALUE_1 = true;
            // Unset inputs, wrong types and destroyed joints all yield a failing null check here.
            SpringJoint local = (this.SpringJointIn.Value as SpringJoint);
            bool IF_EXPRESSION_1 = (local != null);
            // Only the failure path writes errorMessage; a successful call leaves it unchanged.
            if ((IF_EXPRESSION_1 == false)) {
                this.errorMessage.Value = "SpringJoint is NULL";
                this.ActivateTrigger("Error");
            }
            else {
                if ((IF_EXPRESSION_1 == TRUE_VALUE_1)) {
                    this.lightOut.Value = local.light;
                    this.ActivateTrigger();
                }
            }
        }
    }
}
