/*
 * Reads a GameObject's layer number into a logic graph. In takes the object from GameObjectIn.
 * When it is missing, it writes errorMessage and fires Error. Otherwise it stores layer, an Int32,
 * in layerOut and fires the unnamed trigger.
 */
using UnityEngine;
using System;
using Obvobex.Elrivik.Runtime;

namespace Obvobex.Elrivik.UnityEngineBlocks
{
    [VisualLogicBlock("layer", "UnityEngine/GameObject", ParentName = "GameObject Get")]
    [VisualLogicBlockDescription("Return layer (Int32) property of GameObject")]
    public class GameObjectlayerGet : LogicBlock
    {
        public Variable GameObjectIn; 

        public Variable layerOut; 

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
                // The int is stored as is. Nothing here converts it to a layer name or mask, so a
                // GameObject on layer 8 yields the number 8.
                layerOut.Value = GameObject.layer;
                ActivateTrigger();
            }
        }
    }
}
