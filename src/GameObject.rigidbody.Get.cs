/*
 * Returns the Rigidbody found through a GameObject's rigidbody property. In casts GameObjectIn to
 * GameObject. Null or a non-GameObject value writes errorMessage and fires Error. Any other object
 * has its rigidbody copied into rigidbodyOut before the unnamed trigger fires.
 */
using UnityEngine;
using Obvobex.Elrivik.Runtime;

namespace Obvobex.Elrivik.UnityEngineBlocks
{
    [VisualLogicBlock("rigidbody", "UnityEngine/GameObject", ParentName = "GameObject Get")]
    [VisualLogicBlockDescription("Return rigidbody (Rigidbody) property of GameObject")]
    public class GameObjectrigidbodyGet : LogicBlock
    {
        public Variable GameObjectIn; 

        [Parameter(VariableType.Output, typeof(Rigidbody), Name =   "rigidbody") ]
        public Variable rigidbodyOut; 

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
                // Nothing checks the component, so an object without a Rigidbody produces a null
                // output on the normal trigger rather than Error.
                rigidbodyOut.Value = GameObject.rigidbody;
                ActivateTrigger();
            }
        }
    }
}
