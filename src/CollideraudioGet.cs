/*
 * Reads the audio reference from a Collider. In casts ColliderIn to Collider and, on success,
 * writes i_0.audio to audioOut and raises the unnamed trigger; a null cast result sets
 * errorMessage and raises Error. The [Obsolete] mark makes the compiler warn on any reference to
 * the class.
 */
using System;
using UnityEngine;
using Obvobex.Elrivik;
using Obvobex.Elrivik.Runtime;

namespace Obvobex.Elrivik.UnityEngineBlocks
{
    [VisualLogicBlock("audio", "UnityEngine/Collider", ParentName = "[Inherited] Collider Get")]
    [VisualLogicBlockDescription("Return audio (AudioSource) property of Collider")]
    [Obsolete]
    public class CollideraudioGet : LogicBlock
    {
public Variable ColliderIn;
        [Parameter(VariableType.Out, typeof(UnityEngine.AudioSource), Name = "audio")]
        public Variable audioOut;
[Parameter(VariableType.Out, typeof(string), Name = "Error Message")]
public Variable errorMessage;

        public override void OnInitializeDefaultData()
        {
            RegisterOutputTrigger("Exit");
            RegisterOutputTrigger("Error");
        }

        [EntryTrigger]
        public void In()
        {
            Collider i_0 = ColliderIn.Value as UnityEngine.Collider;

            // Unity's overloaded == also reports a destroyed Collider as null, so a collider
            // destroyed earlier lands here too.
            if (i_0 == null)
            {
                errorMessage.Value = "Collider is NULL";
                ActivateTrigger("Error");
                return;
            }
            else
            {
            audioOut.Value = i_0.audio;
                ActivateTrigger();
            }
        }
    }
}
