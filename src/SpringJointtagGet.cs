/*
 * Exposes the tag string of a SpringJoint as a logic block, marked Obsolete: In validates the
 * joint from SpringJointIn, writes its tag to tagOut and fires the plain trigger, or writes the
 * error message and fires Error when no valid joint is given.
 */
namespace Obvobex.Elrivik.UnityEngineBlocks {
    using System;
    using Obvobex.Elrivik.Runtime;
    using UnityEngine;
    
    
    [VisualLogicBlockAttribute("tag", "UnityEngine/SpringJoint", ParentName="[Inherited] SpringJoint Get")]
    [VisualLogicBlockDescriptionAttribute("Return tag (String) property of SpringJoint")]
    [System.ObsoleteAttribute()]
    public class SpringJointtagGet : LogicBlock {
        
        public Variable SpringJointIn;
        
        [ParameterAttribute(VariableType.Out, typeof(string), Name="tag")]
        public Variable tagOut;
        
        [ParameterAttribute(VariableType.Out, typeof(string), Name="Error Message")]
        public Variable errorMessage;
        
        /// <summary>
        /// Registers both outputs before In can activate either.
        /// </summary>
        public override void OnInitializeDefaultData() {
            this.RegisterOutputTrigger("Exit");
            this.RegisterOutputTrigger("Error");
        }
        
        [EntryTriggerAttribute()]
        public void In() {
            bool TRUE_VALUE_1 = true;
            // An unset, destroyed or wrong-typed input all end in the error branch.
            SpringJoint local = (this.SpringJointIn.Value as SpringJoint);
            bool IF_EXPRESSION_1 = (local != null);
            if ((IF_EXPRESSION_1 == false)) {
                this.errorMessage.Value = "SpringJoint is NULL";
                this.ActivateTrigger("Error");
            }
            else {
                if ((IF_EXPRESSION_1 == TRUE_VALUE_1)) {
                    // The tag is read only after the null check has passed.
                    this.tagOut.Value = local.tag;
                    this.ActivateTrigger();
                }
            }
        }
    }
}
