/*
 * Reads a GameObject's guiText property into a logic graph. In checks that GameObjectIn holds a
 * GameObject. If not, it sets errorMessage and fires Error. If so, it writes the GUIText value to
 * guitextOut and fires the unnamed trigger.
 */
using UnityEngine;
using Obvobex.Elrivik.Runtime;

namespace Obvobex.Elrivik.UnityEngineBlocks
{
    [VisualLogicBlock("guiText", "UnityEngine/GameObject", ParentName = "GameObject Get")]
    [VisualLogicBlockDescription("Return guiText (GUIText) property of GameObject")]
    public class GameObjectguiTextGet : LogicBlock
    {
        public Variable GameObjectIn; 

        [Parameter(VariableType.Output, typeof(GUIText), Name =   "guiText") ]
        public Variable guitextOut; 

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
                // The component itself is not checked, so an object without a GUIText produces a
                // null output rather than the Error trigger.
                guitextOut.Value = GameObject.guiText;
                ActivateTrigger();
            }
        }
    }
}
