/*
 * Exposes the renderer property of a SpringJoint as a logic block, marked Obsolete: In validates
 * the joint from SpringJointIn, then publishes its Renderer on rendererOut and fires the plain
 * trigger, or writes the error message and fires Error.
 */
namespace Obvobex.Elrivik.UnityEngineBlocks {
    using System;
    using Obvobex.Elrivik.Runtime;
    using UnityEngine;
    
    
    [VisualLogicBlockAttribute("renderer", "UnityEngine/SpringJoint", ParentName="[Inherited] SpringJoint Get")]
    [VisualLogicBlockDescriptionAttribute("Return renderer (Renderer) property of SpringJoint")]
    [System.ObsoleteAttribute()]
    public class SpringJointrendererGet : LogicBlock {
        
        public Variable SpringJointIn;
        
        [ParameterAttribute(VariableType.Out, typeof(Renderer), Name="renderer")]
        public Variable rendererOut;
        
        [ParameterAttribute(VariableType.Out, typeof(string), Name="Error Message")]
        public Variable errorMessage;
        
        /// <summary>
        /// Sets up the two outputs once; each call to In fires exactly one of them.
        /// </summary>
        public override void OnInitializeDefaultData() {
            this.RegisterOutputTrigger("Exit");
            this.RegisterOutputTrigger("Error");
        }
        
        [EntryTriggerAttribute()]
        public void In() {
            bool TRUE_VALUE_1 = true;
            // Null, a destroyed joint and a non-SpringJoint value all fail the test below and take
            // the Error path.
            SpringJoint local = (this.SpringJointIn.Value as SpringJoint);
            bool IF_EXPRESSION_1 = (local != null);
            // errorMessage is only written here, so after a success it still holds any earlier
            // text.
            if ((IF_EXPRESSION_1 == false)) {
                this.errorMessage.Value = "SpringJoint is NULL";
                this.ActivateTrigger("Error");
            }
            else {
                if ((IF_EXPRESSION_1 == TRUE_VALUE_1)) {
                    this.rendererOut.Value = local.renderer;
                    this.ActivateTrigger();
                }
            }
        }
    }
}
