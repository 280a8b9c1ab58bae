/*
 * Outputs the Collider that a GameObject's collider property returns. In takes the object from
 * GameObjectIn. A null or wrongly typed input writes a fixed message to errorMessage and fires
 * Error. A valid object has the property copied into colliderOut, followed by the unnamed trigger.
 */
using UnityEngine;
using Obvobex.Elrivik.Runtime;

namespace Obvobex.Elrivik.UnityEngineBlocks
{
    [VisualLogicBlock("collider", "UnityEngine/GameObject", ParentName = "GameObject Get")]
    [VisualLogicBlockDescription("Return collider (Collider) property of GameObject")]
    public class GameObjectcolliderGet : LogicBlock
    {
        public Variable GameObjectIn; 

        [Parameter(VariableType.Output, typeof(Collider), Name =   "collider") ]
        public Variable colliderOut; 

        /// <summary>
        /// Assigned only on the Error path, so after a successful run it still holds whatever
        /// message an earlier failure left.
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
                // A GameObject lacking a Collider yields null, which is stored without any check.
                colliderOut.Value = GameObject.collider;
                ActivateTrigger();
            }
        }
    }
}
