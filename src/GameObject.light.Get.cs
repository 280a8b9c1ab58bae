/*
 * Returns the Light component reached through a GameObject's light property. In casts GameObjectIn
 * to GameObject. When that fails, it writes errorMessage and fires Error. Otherwise it stores the
 * property in lightOut and then fires the unnamed trigger.
 */
using UnityEngine;
using Obvobex.Elrivik.Runtime;

namespace Obvobex.Elrivik.UnityEngineBlocks
{
    [VisualLogicBlock("light", "UnityEngine/GameObject", ParentName = "GameObject Get")]
    [VisualLogicBlockDescription("Return light (Light) property of GameObject")]
    public class GameObjectlightGet : LogicBlock
    {
        public Variable GameObjectIn; 

        [Parameter(VariableType.Output, typeof(Light), Name =   "light") ]
        public Variable lightOut; 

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
                // Nothing checks the component, so a GameObject without a Light gives a null
                // output on the normal trigger.
                lightOut.Value = GameObject.light;
                ActivateTrigger();
            }
        }
    }
}
