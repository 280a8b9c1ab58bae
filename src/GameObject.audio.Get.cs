/*
 * Fetches the AudioSource behind a GameObject's audio property for a logic graph. In reads
 * GameObjectIn. A missing or non-GameObject input sets errorMessage and fires Error. Any other
 * object has its audio value stored in audioOut before the unnamed trigger fires.
 */
using UnityEngine;
using Obvobex.Elrivik.Runtime;

namespace Obvobex.Elrivik.UnityEngineBlocks
{
    [VisualLogicBlock("audio", "UnityEngine/GameObject", ParentName = "GameObject Get")]
    [VisualLogicBlockDescription("Return audio (AudioSource) property of GameObject")]
    public class GameObjectaudioGet : LogicBlock
    {
        public Variable GameObjectIn; 

        [Parameter(VariableType.Output, typeof(AudioSource), Name =   "audio") ]
        public Variable audioOut; 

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
                // Only the GameObject is checked. If it has no AudioSource, null is passed through
                // as the output value.
                audioOut.Value = GameObject.audio;
                ActivateTrigger();
            }
        }
    }
}
