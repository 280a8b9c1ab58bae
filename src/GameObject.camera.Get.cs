/*
 * Reads the camera property of a GameObject as a logic block. In takes the object from
 * GameObjectIn and fires Error with a message when there is none. Otherwise it stores the property
 * in cameraOut and fires the unnamed trigger.
 */
using UnityEngine;
using Obvobex.Elrivik.Runtime;

namespace Obvobex.Elrivik.UnityEngineBlocks
{
    [VisualLogicBlock("camera", "UnityEngine/GameObject", ParentName = "GameObject Get")]
    [VisualLogicBlockDescription("Return camera (Camera) property of GameObject")]
    public class GameObjectcameraGet : LogicBlock
    {
        public Variable GameObjectIn; 

        public Variable cameraOut; 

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
                // Written before ActivateTrigger is called. A GameObject with no Camera gives null
                // here, and that null still leaves through the normal trigger.
                cameraOut.Value = GameObject.camera;
                ActivateTrigger();
            }
        }
    }
}
