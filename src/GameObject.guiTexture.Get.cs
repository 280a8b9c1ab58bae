/*
 * Outputs the GUITexture found through a GameObject's guiTexture property. In takes the object
 * from GameObjectIn. A missing object leads to a fixed message in errorMessage and the Error
 * trigger. Otherwise the property value is stored in guitextureOut before the unnamed trigger
 * fires.
 */
using UnityEngine;
using Obvobex.Elrivik.Runtime;

namespace Obvobex.Elrivik.UnityEngineBlocks
{
    [VisualLogicBlock("guiTexture", "UnityEngine/GameObject", ParentName = "GameObject Get")]
    [VisualLogicBlockDescription("Return guiTexture (GUITexture) property of GameObject")]
    public class GameObjectguiTextureGet : LogicBlock
    {
        public Variable GameObjectIn; 

        [Parameter(VariableType.Output, typeof(GUITexture), Name =   "guiTexture") ]
        public Variable guitextureOut; 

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
                // Only the GameObject was validated above. A missing GUITexture becomes a null
                // output that still leaves through the normal trigger.
                guitextureOut.Value = GameObject.guiTexture;
                ActivateTrigger();
            }
        }
    }
}
