/*
 * Exposes the guiTexture property of a SpringJoint as a logic block: In reads the joint from
 * SpringJointIn, publishes its GUITexture on guitextureOut on success, and otherwise fills
 * errorMessage and activates the Error trigger.
 */
namespace Obvobex.Elrivik.UnityEngineBlocks {
    using System;
    using Obvobex.Elrivik.Runtime;
    using UnityEngine;
    
    
    [VisualLogicBlockAttribute("guiTexture", "UnityEngine/SpringJoint", ParentName="[Inherited] SpringJoint Get")]
    [VisualLogicBlockDescriptionAttribute("Return guiTexture (GUITexture) property of SpringJoint")]
    [System.ObsoleteAttribute()]
    public class SpringJointguiTextureGet : LogicBlock {
        
        public Variable SpringJointIn;
        
        [ParameterAttribute(VariableType.Out, typeof(GUITexture), Name="guiTexture")]
        public Variable guitextureOut;
        
        [ParameterAttribute(VariableType.Out, typeof(string), Name="Error Message")]
        public Variable errorMessage;
        
        /// <summary>
        /// Both outputs are registered up front; In fires exactly one of them on each call.
        /// </summary>
        public override void OnInitializeDefaultData() {
            this.RegisterOutputTrigger("Exit");
            this.RegisterOutputTrigger("Error");
        }
        
        [EntryTriggerAttribute()]
        public void In() {
            bool TRUE_VALUE_1 = true;
            // The cast returns null instead of throwing when the input is not a SpringJoint,
            // routing that case to Error.
            SpringJoint local = (this.SpringJointIn.Value as SpringJoint);
            bool IF_EXPRESSION_1 = (local != null);
            if ((IF_EXPRESSION_1 == false)) {
                this.errorMessage.Value = "SpringJoint is NULL";
                this.ActivateTrigger("Error");
            }
            else {
                // The flag is known true in this else branch, so this test always passes and the
                // read always happens.
                if ((IF_EXPRESSION_1 == TRUE_VALUE_1)) {
                    this.guitextureOut.Value = local.guiTexture;
                    this.ActivateTrigger();
                }
            }
        }
    }
}
