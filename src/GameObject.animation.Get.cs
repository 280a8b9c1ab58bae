/*
 * Returns the Animation component reached through a GameObject's animation property. In casts
 * GameObjectIn to GameObject and reports a missing object through errorMessage and the Error
 * trigger. Otherwise it writes the property into animationOut and then fires the unnamed trigger.
 */
using UnityEngine;
using Obvobex.Elrivik.Runtime;

namespace Obvobex.Elrivik.UnityEngineBlocks
{
    [VisualLogicBlock("animation", "UnityEngine/GameObject", ParentName = "GameObject Get")]
    [VisualLogicBlockDescription("Return animation (Animation) property of GameObject")]
    public class GameObjectanimationGet : LogicBlock
    {
        public Variable GameObjectIn; 

        [Parameter(VariableType.Output, typeof(Animation), Name =   "animation") ]
        public Variable animationOut; 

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
                // Nothing checks the result. A GameObject without an Animation gives a null output
                // on the normal trigger, not on Error.
                animationOut.Value = GameObject.animation;
                ActivateTrigger();
            }
        }
    }
}
