/*
 * Sets a GameObject's isStatic flag from a logic block input. In reads the object from
 * GameObjectIn. A missing object writes errorMessage and fires Error. Otherwise it assigns
 * isStaticIn, hands the same object to GameObjectOut and fires the unnamed trigger.
 */
using UnityEngine;
using System;
using Obvobex.Elrivik.Runtime;

namespace Obvobex.Elrivik.UnityEngineBlocks
{
    [VisualLogicBlock("isStatic", "UnityEngine/GameObject", ParentName = "GameObject Set")]
    [VisualLogicBlockDescription("Sets isStatic (Boolean) property of GameObject")]
    public class GameObjectisStaticSet : LogicBlock
    {
        public Variable GameObjectIn; 

        public Variable isStaticIn; 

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
                // Only the object input is validated. A value in isStaticIn that cannot be cast to
                // Boolean makes this line throw instead of firing Error.
                GameObject.isStatic = (Boolean)isStaticIn.Value;
                // Set after the assignment, so the object passed on already has the new flag.
                GameObjectOut.Value = GameObject;
                ActivateTrigger();
            }
        }
    }
}
