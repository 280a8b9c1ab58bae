/*
 * Sets a GameObject's layer number from a logic block input. In reads the object from GameObjectIn
 * and reports a missing one through errorMessage and Error. Otherwise it assigns layerIn, passes
 * the same object to GameObjectOut and fires the unnamed trigger.
 */
using UnityEngine;
using System;
using Obvobex.Elrivik.Runtime;

namespace Obvobex.Elrivik.UnityEngineBlocks
{
    [VisualLogicBlock("layer", "UnityEngine/GameObject", ParentName = "GameObject Set")]
    [VisualLogicBlockDescription("Sets layer (Int32) property of GameObject")]
    public class GameObjectlayerSet : LogicBlock
    {
        public Variable GameObjectIn; 

        public Variable layerIn; 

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
                // Only the GameObject is checked. If layerIn holds a value that cannot be cast to
                // Int32, this line throws instead of reaching Error.
                GameObject.layer = (Int32)layerIn.Value;
                // Written after the change, so blocks reading GameObjectOut see the new layer.
                GameObjectOut.Value = GameObject;
                ActivateTrigger();
            }
        }
    }
}
