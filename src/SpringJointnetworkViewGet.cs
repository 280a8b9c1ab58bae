/*
 * Exposes the networkView property of a SpringJoint as a logic block, marked Obsolete: In checks
 * the joint supplied on SpringJointIn and sends its NetworkView to networkviewOut, or writes
 * "SpringJoint is NULL" and fires the Error trigger.
 */
namespace Obvobex.Elrivik.UnityEngineBlocks {
    using System;
    using Obvobex.Elrivik.Runtime;
    using UnityEngine;
    
    
    [VisualLogicBlockAttribute("networkView", "UnityEngine/SpringJoint", ParentName="[Inherited] SpringJoint Get")]
    [VisualLogicBlockDescriptionAttribute("Return networkView (NetworkView) property of SpringJoint")]
    [System.ObsoleteAttribute()]
    public class SpringJointnetworkViewGet : LogicBlock {
        
        public Variable SpringJointIn;
        
        [ParameterAttribute(VariableType.Out, typeof(NetworkView), Name="networkView")]
        public Variable networkviewOut;
        
        [ParameterAttribute(VariableType.Out, typeof(string), Name="Error Message")]
        public Variable errorMessage;
        
        /// <summary>
        /// Registers the success and Error outputs before In runs.
        /// </summary>
        public override void OnInitializeDefaultData() {
            this.RegisterOutputTrigger("Exit");
            this.RegisterOutputTrigger("Error");
        }
        
        [EntryTriggerAttribute()]
        public void In() {
            bool TRUE_VALUE_1 = true;
            // The as cast turns any non-SpringJoint value into null, so mistyped wiring surfaces
            // on the Error output.
            SpringJoint local = (this.SpringJointIn.Value as SpringJoint);
            bool IF_EXPRESSION_1 = (local != null);
            if ((IF_EXPRESSION_1 == false)) {
                this.errorMessage.Value = "SpringJoint is NULL";
                this.ActivateTrigger("Error");
            }
            else {
                // This comparison is always true within the else, so the property is read every
                // time the cast succeeded.
                if ((IF_EXPRESSION_1 == TRUE_VALUE_1)) {
                    this.networkviewOut.Value = local.networkView;
                    this.ActivateTrigger();
                }
            }
        }
    }
}
