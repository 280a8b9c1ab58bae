/*
 * Exposes the camera property of a SpringJoint as a logic block: In takes a joint from
 * SpringJointIn, and on success stores its camera in cameraOut, otherwise sets errorMessage and
 * fires Error.
 */
namespace Obvobex.Elrivik.UnityEngineBlocks {
    using System;
    using Obvobex.Elrivik.Runtime;
    using UnityEngine;
    
    
    [VisualLogicBlockAttribute("camera", "UnityEngine/SpringJoint", ParentName="[Inherited] SpringJoint Get")]
    [VisualLogicBlockDescriptionAttribute("Return camera (Camera) property of SpringJoint")]
    [System.ObsoleteAttribute()]
    public class SpringJointcameraGet : LogicBlock {
        
        public Variable SpringJointIn;
        
        public Variable cameraOut;
        
        [ParameterAttribute(VariableType.Out, typeof(string), Name="Error Message")]
        public Variable errorMessage;
        
        /// <summary>
        /// Names the Exit and Error outputs once when default data is initialised, before In can
        /// activate either.
        /// </summary>
        public override void OnInitializeDefaultData() {
            this.RegisterOutputTrigger("Exit");
            this.RegisterOutputTrigger("Error");
        }
        
        [EntryTriggerAttribute()]
        public void In() {
            bool TRUE_VALUE_1 = true;
            // A null, destroyed or non-SpringJoint input all end with the null check below
            // failing.
            SpringJoint local = (this.SpringJointIn.Value as SpringJoint);
            bool IF_EXPRESSION_1 = (local != null);
            if ((IF_EXPRESSION_1 == false)) {
                this.errorMessage.Value = "SpringJoint is NULL";
                this.ActivateTrigger("Error");
            }
            else {
                // Always true inside the else, so this nested check never skips the read.
                if ((IF_EXPRESSION_1 == TRUE_VALUE_1)) {
                    this.cameraOut.Value = local.camera;
                    this.ActivateTrigger();
                }
            }
        }
    }
}
