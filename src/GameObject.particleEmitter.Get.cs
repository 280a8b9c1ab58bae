/*
 * Returns the ParticleEmitter reached through a GameObject's particleEmitter property. In casts
 * GameObjectIn to GameObject. A failed cast or an empty input writes errorMessage and fires Error.
 * Otherwise the property value goes to particleemitterOut and the unnamed trigger fires.
 */
using UnityEngine;
using Obvobex.Elrivik.Runtime;

namespace Obvobex.Elrivik.UnityEngineBlocks
{
    [VisualLogicBlock("particleEmitter", "UnityEngine/GameObject", ParentName = "GameObject Get")]
    [VisualLogicBlockDescription("Return particleEmitter (ParticleEmitter) property of GameObject")]
    public class GameObjectparticleEmitterGet : LogicBlock
    {
        public Variable GameObjectIn; 

        [Parameter(VariableType.Output, typeof(ParticleEmitter), Name =  "particleEmitter") ]
        public Variable particleemitterOut; 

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
                // Only the GameObject was checked. A missing ParticleEmitter becomes a null output
                // that still leaves through the normal trigger, not Error.
                particleemitterOut.Value = GameObject.particleEmitter;
                ActivateTrigger();
            }
        }
    }
}
