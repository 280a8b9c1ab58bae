/*
 * Exposes the collider property of a SpringJoint as a logic block: In validates the joint taken
 * from SpringJointIn and either hands its Collider to colliderOut followed by a plain trigger, or
 * reports "SpringJoint is NULL" through errorMessage and the Error trigger.
 */
namespace Obvobex.Elrivik.UnityEngineBlocks {
    using System;
    using Obvobex.Elrivik.Runtime;
    using UnityEngine;
    
    
    [VisualLogicBlockAttribute("collider", "UnityEngine/SpringJoint", ParentName="[Inherited] SpringJoint Get")]
    [VisualLogicBlockDescriptionAttribute("Return collider (Collider) property of SpringJoint")]
    [System.ObsoleteAttribute()]
    public class SpringJointcolliderGet : LogicBlock {
        
        public Variable SpringJointIn;
        
        [ParameterAttribute(VariableType.Out, typeof(Collider), Name="collider")]
        public Variable colliderOut;
        
        [ParameterAttribute(VariableType.Out, typeof(string), Name="Error Message")]
        public Variable errorMessage;
        
        /// <summary>
        /// Declares the outputs that In fires; Error is activated by name and the success trigger
        /// by the no-argument overload.
        /// </summary>
        public override void OnInitializeDefaultData() {
            this.RegisterOutputTrigger("Exit");
            this.RegisterOutputTrigger("Error");
        }
        
        [EntryTriggerAttribute()]
        public void In() {
            bool TRUE_VALUE_1 = true;
            // The cast never throws: wrong types and unset inputs simply become null and reach the
            // error branch.
            SpringJoint local = (this.SpringJointIn.Value as SpringJoint);
            bool IF_EXPRESSION_1 = (local != null);
            if ((IF_EXPRESSION_1 == false)) {
                this.errorMessage.Value = "SpringJoint is NULL";
                this.ActivateTrigger("Error");
            }
            else {
                if ((IF_EXPRESSION_1 == TRUE_VALUE_1)) {
                    // Output is written before the trigger fires, so blocks downstream of it can
                    // read colliderOut.
                    this.colliderOut.Value = local.collider;
                    this.ActivateTrigger();
                }
            }
        }
    }
}
