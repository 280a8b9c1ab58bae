/*
 * Outputs the NetworkView that a GameObject's networkView property returns. In reads GameObjectIn.
 * A null or non-GameObject input sets errorMessage and fires Error. Any valid object has the
 * property copied into networkviewOut before the unnamed trigger fires.
 */
using UnityEngine;
using Obvobex.Elrivik.Runtime;

namespace Obvobex.Elrivik.UnityEngineBlocks
{
    [VisualLogicBlock("networkView", "UnityEngine/GameObject", ParentName = "GameObject Get")]
    [VisualLogicBlockDescription("Return networkView (NetworkView) property of GameObject")]
    public class GameObjectnetworkViewGet : LogicBlock
    {
        public Variable GameObjectIn; 

        [Parameter(VariableType.Output, typeof(NetworkView), Name =   "networkView") ]
        public Variable networkviewOut; 

        /// <summary>
        /// Written only when the GameObject is missing. A later successful run leaves the earlier
        /// text in place.
        /// </summary>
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
                // If the object has no NetworkView, null is stored here without any check.
                networkviewOut.Value = GameObject.networkView;
                ActivateTrigger();
            }
        }
    }
}
