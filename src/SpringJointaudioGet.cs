/*
 * Exposes the audio property of a SpringJoint as a logic block, marked Obsolete so compiled
 * references warn; In reads SpringJointIn and routes to either a success output carrying the
 * AudioSource or the Error trigger.
 */
namespace Obvobex.Elrivik.UnityEngineBlocks {
    using System;
    using Obvobex.Elrivik.Runtime;
    using UnityEngine;
    
    
    [VisualLogicBlockAttribute("audio", "UnityEngine/SpringJoint", ParentName="[Inherited] SpringJoint Get")]
    [VisualLogicBlockDescriptionAttribute("Return audio (AudioSource) property of SpringJoint")]
    [System.ObsoleteAttribute()]
    public class SpringJointaudioGet : LogicBlock {
        
        public Variable SpringJointIn;
        
        [ParameterAttribute(VariableType.Out, typeof(AudioSource), Name="audio")]
        public Variable audioOut;
        
        [ParameterAttribute(VariableType.Out, typeof(string), Name="Error Message")]
        public Variable errorMessage;
        
        public override void OnInitializeDefaultData() {
            this.RegisterOutputTrigger("Exit");
            this.RegisterOutputTrigger("Error");
        }
        
        [EntryTriggerAttribute()]
        public void In() {
            bool TRUE_VALUE_1 = true;
            // UnityEngine.Object overloads != so a destroyed joint also compares equal to null
            // here; a wrong-typed input becomes null through the as cast.
            SpringJoint local = (this.SpringJointIn.Value as SpringJoint);
            bool IF_EXPRESSION_1 = (local != null);
            // Only this path writes errorMessage; the success path leaves whatever text it held
            // before.
            if ((IF_EXPRESSION_1 == false)) {
                this.errorMessage.Value = "SpringJoint is NULL";
                this.ActivateTrigger("Error");
            }
            else {
                if ((IF_EXPRESSION_1 == TRUE_VALUE_1)) {
                    // The value read here is passed on as is, so a joint with no AudioSource
                    // yields whatever audio returns.
                    this.audioOut.Value = local.audio;
                    this.ActivateTrigger();
                }
            }
        }
    }
}
