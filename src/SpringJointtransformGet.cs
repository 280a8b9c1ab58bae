/*
 * Exposes the transform property of a SpringJoint as a logic block, marked Obsolete: In validates
 * the joint from SpringJointIn, then writes its Transform to transformOut and fires the plain
 * trigger, or sets errorMessage and fires the Error trigger.
 */
namespace Obvobex.Elrivik.UnityEngineBlocks {
    using System;
    using Obvobex.Elrivik.Runtime;
    using UnityEngine;
    
    
    [VisualLogicBlockAttribute("transform", "UnityEngine/SpringJoint", ParentName="[Inherited] SpringJoint Get")]
    [VisualLogicBlockDescriptionAttribute("Return transform (Transform) property of SpringJoint")]
    [System.ObsoleteAttribute()]
    public class SpringJointtransformGet : LogicBlock {
        
        public Variable SpringJointIn;
        
        [ParameterAttribute(VariableType.Out, typeof(Transform), Name="transform")]
        public Variable transformOut;
        
        [ParameterAttribute(VariableType.Out, typeof(string), Name="Error Message")]
        public Variable errorMessage;
        
        /// <summary>
        /// Registers Exit and Error once, before In runs.
        /// </summary>
        public override void OnInitializeDefaultData() {
            this.RegisterOutputTrigger("Exit");
            this.RegisterOutputTrigger("Error");
        }
        
        [EntryTriggerAttribute()]
        public void In() {
            bool TRUE_VALUE_1 = true;
            // The as cast together with Unity's overloaded != sends wrong-typed, unset and
            // destroyed inputs to Error.
            SpringJoint local = (this.SpringJointIn.Value as SpringJoint);
            bool IF_EXPRESSION_1 = (local != null);
            if ((IF_EXPRESSION_1 == false)) {
                this.errorMessage.Value = "SpringJoint is NULL";
                this.ActivateTrigger("Error");
            }
            else {
                // Always true within the else, so the transform is read every time the cast
                // succeeded.
                if ((IF_EXPRESSION_1 == TRUE_VALUE_1)) {
                    this.transformOut.Value = local.transform;
                    this.ActivateTrigger();
                }
            }
        }
    }
}
