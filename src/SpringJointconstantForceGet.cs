/*
 * Exposes the constantForce property of a SpringJoint as a logic block, marked Obsolete: In reads
 * the joint from SpringJointIn, and its ConstantForce goes to constantforceOut, or on a missing
 * joint an error message goes to errorMessage and the Error trigger fires.
 */
namespace Obvobex.Elrivik.UnityEngineBlocks {
    using System;
    using Obvobex.Elrivik.Runtime;
    using UnityEngine;
    
    
    [VisualLogicBlockAttribute("constantForce", "UnityEngine/SpringJoint", ParentName="[Inherited] SpringJoint Get")]
    [VisualLogicBlockDescriptionAttribute("Return constantForce (ConstantForce) property of SpringJoint")]
    [System.ObsoleteAttribute()]
    public class SpringJointconstantForceGet : LogicBlock {
        
        public Variable SpringJointIn;
        
        [ParameterAttribute(VariableType.Out, typeof(ConstantForce), Name="constantForce")]
        public Variable constantforceOut;
        
        [ParameterAttribute(VariableType.Out, typeof(string), Name="Error Message")]
        public Variable errorMessage;
        
        /// <summary>
        /// Sets up the two output triggers that In uses, one for success and one named Error.
        /// </summary>
        public override void OnInitializeDefaultData() {
            this.RegisterOutputTrigger("Exit");
            this.RegisterOutputTrigger("Error");
        }
        
        [EntryTriggerAttribute()]
        public void In() {
            bool TRUE_VALUE_1 = true;
            // Unity's overloaded comparison makes a destroyed joint test as null, so it is
            // reported like an unset input.
            SpringJoint local = (this.SpringJointIn.Value as SpringJoint);
            bool IF_EXPRESSION_1 = (local != null);
            if ((IF_EXPRESSION_1 == false)) {
                this.errorMessage.Value = "SpringJoint is NULL";
                this.ActivateTrigger("Error");
            }
            else {
                // Because this sits in the else of the false test, the comparison is always true
                // and the property is always read.
                if ((IF_EXPRESSION_1 == TRUE_VALUE_1)) {
                    this.constantforceOut.Value = local.constantForce;
                    this.ActivateTrigger();
                }
            }
        }
    }
}
