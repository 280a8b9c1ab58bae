/*
 * Reads the animation reference from a Collider for a visual logic graph. In casts ColliderIn's
 * value to Collider, writes the result to animationOut and raises the unnamed trigger; when the
 * cast yields null, it writes errorMessage and raises Error instead. The class is marked
 * [Obsolete], so the compiler warns wherever it is referenced.
 */
using System;
using UnityEngine;
using Obvobex.Elrivik;
using Obvobex.Elrivik.Runtime;

namespace Obvobex.Elrivik.UnityEngineBlocks
{
    [Obsolete]
    [VisualLogicBlock("animation", "UnityEngine/Collider", ParentName = "[Inherited] Collider Get")]
    [VisualLogicBlockDescription("Return animation (Animation) property of Collider")]
    public class CollideranimationGet : LogicBlock
    {
public Variable ColliderIn;
        [Parameter(VariableType.Out, typeof(UnityEngine.Animation), Name = "animation")]
        public Variable animationOut;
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
            // The as cast gives null both for an empty input and for a value that is not a
            // Collider, so both cases take the Error path with the same message.
            Collider i_0 = ColliderIn.Value as UnityEngine.Collider;

            if (i_0 == null)
            {
                errorMessage.Value = "Collider is NULL";
                ActivateTrigger("Error");
                return;
            }
            else
            {
            animationOut.Value = i_0.animation;
                ActivateTrigger();
            }
        }
    }
}
