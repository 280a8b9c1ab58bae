/*
 * Exposes a GameObject's active flag as a logic block. In reads the object from GameObjectIn; when
 * there is none, it writes errorMessage and fires Error. Otherwise it copies active into activeOut
 * and fires the unnamed trigger.
 */
using UnityEngine;
using System;
using Obvobex.Elrivik.Runtime;

namespace Obvobex.Elrivik.UnityEngineBlocks
{
    [VisualLogicBlock("active", "UnityEngine/GameObject", ParentName = "GameObject Get")]
    [VisualLogicBlockDescription("Return active (Boolean) property of GameObject")]
    public class GameObjectactiveGet : LogicBlock
    {
        public Variable GameObjectIn; 

        public Variable activeOut; 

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

            // An input that holds something other than a GameObject becomes null through the as
            // cast below, so it also takes the Error path.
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
                activeOut.Value = GameObject.active;
                ActivateTrigger();
            }
        }
    }
}
