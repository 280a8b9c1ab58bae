/*
 * Reads the Renderer behind a GameObject's renderer property into a logic graph. In takes the
 * object from GameObjectIn. When there is none, it writes errorMessage and fires Error. Otherwise
 * it stores the property in rendererOut and fires the unnamed trigger.
 */
using UnityEngine;
using Obvobex.Elrivik.Runtime;

namespace Obvobex.Elrivik.UnityEngineBlocks
{
	[VisualLogicBlock("renderer", "UnityEngine/GameObject", ParentName = "GameObject Get")]
    [VisualLogicBlockDescription("Return renderer (Renderer) property of GameObject")]
    public class GameObjectrendererGet : LogicBlock
    {
        public Variable GameObjectIn; 

        [Parameter(VariableType.Output, typeof(Renderer), Name =   "renderer") ]
        public Variable rendererOut; 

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
                // A GameObject without a Renderer yields null here. It is passed on unchecked, so
                // downstream blocks must handle an empty output.
                rendererOut.Value = GameObject.renderer;
                ActivateTrigger();
            }
        }
    }
}
