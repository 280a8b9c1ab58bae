/*
 * Returns the ConstantForce component reached through a GameObject's constantForce property. In
 * casts GameObjectIn to GameObject. When that gives null, it writes errorMessage and fires Error.
 * Otherwise it stores the property in constantforceOut and fires the unnamed trigger. Exit and
 * Error are registered as output triggers at initialisation.
 */
using UnityEngine;
using Obvobex.Elrivik.Runtime;

namespace Obvobex.Elrivik.UnityEngineBlocks
{
    [VisualLogicBlock("constantForce", "UnityEngine/GameObject", ParentName = "GameObject Get")]
    [VisualLogicBlockDescription("Return constantForce (ConstantForce) property of GameObject")]
    public class GameObjectconstantForceGet : LogicBlock
    {
        public Variable GameObjectIn; 

        [Parameter(VariableType.Output, typeof(ConstantForce), Name =   "constantForce") ]
        public Variable constantforceOut; 

        [Parameter(VariableType.Output, typeof(string), Name =  "Error Message") ]
        public Variable errorMessage; 

        public override void OnInitializeDefaultData()
        {
            this.RegisterOutputTrigger("Exit");
            this.RegisterOutputTrigger("Error");
        }

        [EntryTrigger]
        public void In()
        {

            // Unity's overloaded inequality also treats a destroyed GameObject as null, so such an
            // input goes to the Error branch as well.
            bool hasValue = false;
            // Input
            GameObject GameObject = GameObjectIn.Value as GameObject; hasValue = GameObject != null;
            // Execute
            if (!hasValue) {
                // Handling error
                errorMessage.Value = "GameObject is NULL";
                ActivateTrigger("Error");
            }  
            else if (hasValue) {
                // No ConstantForce on the object means a null output on the normal trigger.
                constantforceOut.Value = GameObject.constantForce;
                ActivateTrigger();
            }
        }
    }
}
