/*
 * Sets a GameObject's active flag from a logic block input. In reads the object from GameObjectIn.
 * With none, it writes errorMessage and fires Error. Otherwise it assigns activeIn, passes the
 * same object on through GameObjectOut and fires the unnamed trigger.
 */
using UnityEngine;
using System;
using Obvobex.Elrivik.Runtime;

namespace Obvobex.Elrivik.UnityEngineBlocks
{
    [VisualLogicBlock("active", "UnityEngine/GameObject", ParentName = "GameObject Set")]
    [VisualLogicBlockDescription("Sets active (Boolean) property of GameObject")]
    public class GameObjectactiveSet : LogicBlock
    {
        public Variable GameObjectIn; 

        public Variable activeIn; 

        public Variable GameObjectOut; 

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
                // Only the object is checked. If activeIn holds a value that cannot be cast to
                // Boolean, this line throws instead of reaching the Error trigger.
                GameObject.active = (Boolean)activeIn.Value;
                // Assigned after the change, so the object passed on already carries the new flag.
                GameObjectOut.Value = GameObject;
                ActivateTrigger();
            }
        }
    }
}
