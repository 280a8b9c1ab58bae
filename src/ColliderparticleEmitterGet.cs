/*
 * Reads the particleEmitter reference from a Collider into particleemitterOut and raises the
 * unnamed trigger. If ColliderIn yields no Collider, errorMessage receives an error string and
 * Error is raised. The [Obsolete] mark causes a compiler warning wherever the class is referenced.
 */
using System;
using UnityEngine;
using Obvobex.Elrivik;
using Obvobex.Elrivik.Runtime;

namespace Obvobex.Elrivik.UnityEngineBlocks
{
    [VisualLogicBlock("particleEmitter", "UnityEngine/Collider", ParentName = "[Inherited] Collider Get")]
    [VisualLogicBlockDescription("Return particleEmitter (ParticleEmitter) property of Collider")]
    [Obsolete]
    public class ColliderparticleEmitterGet : LogicBlock
    {
public Variable ColliderIn;
        [Parameter(VariableType.Out, typeof(UnityEngine.ParticleEmitter), Name = "particleEmitter")]
        public Variable particleemitterOut;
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

            if (i_0 == null)
            {
                errorMessage.Value = "Collider is NULL";
                ActivateTrigger("Error");
                return;
            }
            else
            {
            // No null check follows this read, so a missing component is reported as a normal
            // result, not through Error.
            particleemitterOut.Value = i_0.particleEmitter;
                ActivateTrigger();
            }
        }
    }
}
