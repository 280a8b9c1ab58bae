/*
 * Sets the tag of a SpringJoint as a logic block, marked Obsolete: In casts SpringJointIn to a
 * joint, assigns tagIn to its tag, and passes the same joint on through SpringJointOut so later
 * blocks can keep using it; a missing joint writes errorMessage and fires Error.
 */
namespace Obvobex.Elrivik.UnityEngineBlocks {
    using System;
    using Obvobex.Elrivik.Runtime;
    using UnityEngine;
    
    
    [VisualLogicBlockAttribute("tag", "UnityEngine/SpringJoint", ParentName="[Inherited] SpringJoint Set")]
    [VisualLogicBlockDescriptionAttribute("Sets tag (String) property of SpringJoint")]
    [System.ObsoleteAttribute()]
    public class SpringJointtagSet : LogicBlock {
        
        public Variable SpringJointIn;
        
        [ParameterAttribute(VariableType.In, typeof(string), Name="tag")]
        public Variable tagIn;
        
        public Variable SpringJointOut;
        
        [ParameterAttribute(VariableType.Out, typeof(string), Name="Error Message")]
        public Variable errorMessage;
        
        /// <summary>
        /// Registers the success and Error outputs used by In.
        /// </summary>
        public override void OnInitializeDefaultData() {
            this.RegisterOutputTrigger("Exit");
            this.RegisterOutputTrigger("Error");
        }
        
        [EntryTriggerAttribute()]
        public void In() {
            bool TRUE_VALUE_1 = true;
            // Null, a destroyed joint or another type fails the check and skips the assignment
            // entirely.
            SpringJoint local = (this.SpringJointIn.Value as SpringJoint);
            bool IF_EXPRESSION_1 = (local != null);
            if ((IF_EXPRESSION_1 == false)) {
                this.errorMessage.Value = "SpringJoint is NULL";
                this.ActivateTrigger("Error");
            }
            else {
                if ((IF_EXPRESSION_1 == TRUE_VALUE_1)) {
                    // This is a direct cast, so a non-string tagIn value throws
                    // InvalidCastException while a null value passes through as null.
                    local.tag = ((string)(this.tagIn.Value));
                    // The joint is forwarded only after the tag has been assigned, so blocks
                    // downstream see the updated tag.
                    this.SpringJointOut.Value = local;
                    this.ActivateTrigger();
                }
            }
        }
    }
}
