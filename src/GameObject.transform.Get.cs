/*
 * Returns the Transform of a GameObject as a logic block output. In reads GameObjectIn. When that
 * holds no GameObject, it writes errorMessage and fires Error. Otherwise it stores the transform
 * in transformOut and fires the unnamed trigger.
 */
using UnityEngine;
using Obvobex.Elrivik.Runtime;

namespace Obvobex.Elrivik.UnityEngineBlocks
{
    [VisualLogicBlock("transform", "UnityEngine/GameObject", ParentName = "GameObject Get")]
    [VisualLogicBlockDescription("Return transform (Transform) property of GameObject")]
    public class GameObjecttransformGet : LogicBlock
    {
        public Variable GameObjectIn; 

        [Parameter(VariableType.Output, typeof(Transform), Name =   "transform") ]
        public Variable transformOut; 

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
                // In Unity every live GameObject has a Transform. Once the null check above has
                // passed, this output is a Transform reference and not null.
                transformOut.Value = GameObject.transform;
                ActivateTrigger();
            }
        }
    }
}
