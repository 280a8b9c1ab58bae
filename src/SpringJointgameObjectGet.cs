/*
 * Exposes the gameObject property of a SpringJoint as a logic block: In checks the joint taken
 * from SpringJointIn, puts its GameObject in gameobjectOut and fires the plain trigger, or sets
 * errorMessage and fires Error when no valid joint is present.
 */
namespace Obvobex.Elrivik.UnityEngineBlocks {
    using System;
    using Obvobex.Elrivik.Runtime;
    using UnityEngine;
    
    
    [VisualLogicBlockAttribute("gameObject", "UnityEngine/SpringJoint", ParentName="[Inherited] SpringJoint Get")]
    [VisualLogicBlockDescriptionAttribute("Return gameObject (GameObject) property of SpringJoint")]
    [System.ObsoleteAttribute()]
    public class SpringJointgameObjectGet : LogicBlock {
        
        public Variable SpringJointIn;
        
        [ParameterAttribute(VariableType.Out, typeof(GameObject), Name="gameObject")]
        public Variable gameobjectOut;
        
        [ParameterAttribute(VariableType.Out, typeof(string), Name="Error Message")]
        public Variable errorMessage;
        
        /// <summary>
        /// Registers Exit and Error so that both exist before In activates one of them.
        /// </summary>
        public override void OnInitializeDefaultData() {
            this.RegisterOutputTrigger("Exit");
            this.RegisterOutputTrigger("Error");
        }
        
        [EntryTriggerAttribute()]
        public void In() {
            bool TRUE_VALUE_1 = true;
            // A value of any other type gives null from as, and therefore the error branch,
            // instead of an exception.
            SpringJoint local = (this.SpringJointIn.Value as SpringJoint);
            bool IF_EXPRESSION_1 = (local != null);
            if ((IF_EXPRESSION_1 == false)) {
                this.errorMessage.Value = "SpringJoint is NULL";
                this.ActivateTrigger("Error");
            }
            else {
                if ((IF_EXPRESSION_1 == TRUE_VALUE_1)) {
                    // The output is set first, then the trigger, so consumers of the trigger see
                    // the new value.
                    this.gameobjectOut.Value = local.gameObject;
                    this.ActivateTrigger();
                }
            }
        }
    }
}
