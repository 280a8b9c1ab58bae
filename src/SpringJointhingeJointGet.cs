/*
 * Exposes the hingeJoint property of a SpringJoint as a logic block, marked Obsolete: In validates
 * the joint from SpringJointIn, then passes its HingeJoint to hingejointOut and fires the plain
 * trigger, or reports the missing joint through errorMessage and Error.
 */
namespace Obvobex.Elrivik.UnityEngineBlocks {
    using System;
    using Obvobex.Elrivik.Runtime;
    using UnityEngine;
    
    
    [VisualLogicBlockAttribute("hingeJoint", "UnityEngine/SpringJoint", ParentName="[Inherited] SpringJoint Get")]
    [VisualLogicBlockDescriptionAttribute("Return hingeJoint (HingeJoint) property of SpringJoint")]
    [System.ObsoleteAttribute()]
    public class SpringJointhingeJointGet : LogicBlock {
        
        public Variable SpringJointIn;
        
        [ParameterAttribute(VariableType.Out, typeof(HingeJoint), Name="hingeJoint")]
        public Variable hingejointOut;
        
        [ParameterAttribute(VariableType.Out, typeof(string), Name="Error Message")]
        public Variable errorMessage;
        
        /// <summary>
        /// Registers Exit and Error once, ahead of any call to In.
        /// </summary>
        public override void OnInitializeDefaultData() {
            this.RegisterOutputTrigger("Exit");
            this.RegisterOutputTrigger("Error");
        }
        
        [EntryTriggerAttribute()]
        public void In() {
            bool TRUE_VALUE_1 = true;
            // A destroyed joint compares equal to null under Unity's operator overload and goes to
            // Error like an empty input.
            SpringJoint local = (this.SpringJointIn.Value as SpringJoint);
            bool IF_EXPRESSION_1 = (local != null);
            if ((IF_EXPRESSION_1 == false)) {
                this.errorMessage.Value = "SpringJoint is NULL";
                this.ActivateTrigger("Error");
            }
            else {
                if ((IF_EXPRESSION_1 == TRUE_VALUE_1)) {
                    // The value is stored before the trigger fires so that downstream blocks read
                    // it.
                    this.hingejointOut.Value = local.hingeJoint;
                    this.ActivateTrigger();
                }
            }
        }
    }
}
