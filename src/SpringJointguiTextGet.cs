/*
 * Exposes the guiText property of a SpringJoint as a logic block, marked Obsolete: In casts
 * SpringJointIn to a joint and then either writes its GUIText to guitextOut or writes an error
 * message and fires the Error trigger.
 */
namespace Obvobex.Elrivik.UnityEngineBlocks {
    using System;
    using Obvobex.Elrivik.Runtime;
    using UnityEngine;
    
    
    [VisualLogicBlockAttribute("guiText", "UnityEngine/SpringJoint", ParentName="[Inherited] SpringJoint Get")]
    [VisualLogicBlockDescriptionAttribute("Return guiText (GUIText) property of SpringJoint")]
    [System.ObsoleteAttribute()]
    public class SpringJointguiTextGet : LogicBlock {
        
        public Variable SpringJointIn;
        
        [ParameterAttribute(VariableType.Out, typeof(GUIText), Name="guiText")]
        public Variable guitextOut;
        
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
            // Null, a destroyed joint or a wrong-typed value all fail the null test via the as
            // cast and Unity's overloaded !=.
            SpringJoint local = (this.SpringJointIn.Value as SpringJoint);
            bool IF_EXPRESSION_1 = (local != null);
            // errorMessage is only assigned here and is not reset on a later successful call.
            if ((IF_EXPRESSION_1 == false)) {
                this.errorMessage.Value = "SpringJoint is NULL";
                this.ActivateTrigger("Error");
            }
            else {
                if ((IF_EXPRESSION_1 == TRUE_VALUE_1)) {
                    this.guitextOut.Value = local.guiText;
                    this.ActivateTrigger();
                }
            }
        }
    }
}
