/*
 * Exposes the rigidbody property of a SpringJoint as a logic block: In casts SpringJointIn to a
 * joint and either passes its Rigidbody to rigidbodyOut with the success trigger, or reports
 * "SpringJoint is NULL" through errorMessage and Error.
 */
namespace Obvobex.Elrivik.UnityEngineBlocks {
    using System;
    using Obvobex.Elrivik.Runtime;
    using UnityEngine;
    
    
    [VisualLogicBlockAttribute("rigidbody", "UnityEngine/SpringJoint", ParentName="[Inherited] SpringJoint Get")]
    [VisualLogicBlockDescriptionAttribute("Return rigidbody (Rigidbody) property of SpringJoint")]
    [System.ObsoleteAttribute()]
    public class SpringJointrigidbodyGet : LogicBlock {
        
        public Variable SpringJointIn;
        
        [ParameterAttribute(VariableType.Out, typeof(Rigidbody), Name="rigidbody")]
        public Variable rigidbodyOut;
        
        [ParameterAttribute(VariableType.Out, typeof(string), Name="Error Message")]
        public Variable errorMessage;
        
        /// <summary>
        /// Registers the success and Error outputs that In chooses from.
        /// </summary>
        public override void OnInitializeDefaultData() {
            this.RegisterOutputTrigger("Exit");
            this.RegisterOutputTrigger("Error");
        }
        
        [EntryTriggerAttribute()]
        public void In() {
            bool TRUE_VALUE_1 = true;
            // The as cast returns null for mismatched input types, and Unity's overloaded != does
            // the same for destroyed joints.
            SpringJoint local = (this.SpringJointIn.Value as SpringJoint);
            bool IF_EXPRESSION_1 = (local != null);
            if ((IF_EXPRESSION_1 == false)) {
                this.errorMessage.Value = "SpringJoint is NULL";
                this.ActivateTrigger("Error");
            }
            else {
                if ((IF_EXPRESSION_1 == TRUE_VALUE_1)) {
                    // The output is set first, so the block fired by the trigger sees the new
                    // value.
                    this.rigidbodyOut.Value = local.rigidbody;
                    this.ActivateTrigger();
                }
            }
        }
    }
}
