/*
 * Reads the particleSystem reference from a Collider. In casts ColliderIn; on success it writes
 * i_0.particleSystem to particlesystemOut and raises the unnamed trigger, and on a null cast it
 * writes errorMessage and raises Error. Unlike most neighbouring blocks in this category, it
 * carries no [Obsolete] mark.
 */
using UnityEngine;
using Obvobex.Elrivik;
using Obvobex.Elrivik.Runtime;

namespace Obvobex.Elrivik.UnityEngineBlocks
{
    [VisualLogicBlock("particleSystem", "UnityEngine/Collider", ParentName = "[Inherited] Collider Get")]
    [VisualLogicBlockDescription("Return particleSystem (ParticleSystem) property of Collider")]
    public class ColliderparticleSystemGet : LogicBlock
    {
public Variable ColliderIn;
        [Parameter(VariableType.Out, typeof(UnityEngine.ParticleSystem), Name = "particleSystem")]
        public Variable particlesystemOut;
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

            // Unity's overloaded == also counts a destroyed Collider as null, so destroyed inputs
            // take this branch as well.
            if (i_0 == null)
            {
                errorMessage.Value = "Collider is NULL";
                ActivateTrigger("Error");
                return;
            }
            else
            {
            particlesystemOut.Value = i_0.particleSystem;
                ActivateTrigger();
            }
        }
    }
}
