/*
 * Reads the constantForce reference from a Collider into constantforceOut and raises the unnamed
 * trigger. A null or non-Collider input sets errorMessage and raises Error instead. The class is
 * marked [Obsolete], so the compiler warns where it is used.
 */
using System;
using UnityEngine;
using Obvobex.Elrivik;
using Obvobex.Elrivik.Runtime;

namespace Obvobex.Elrivik.UnityEngineBlocks
{
    [Obsolete]
    [VisualLogicBlock("constantForce", "UnityEngine/Collider", ParentName = "[Inherited] Collider Get")]
    [VisualLogicBlockDescription("Return constantForce (ConstantForce) property of Collider")]
    public class ColliderconstantForceGet : LogicBlock
    {
public Variable ColliderIn;
        [Parameter(VariableType.Out, typeof(UnityEngine.ConstantForce), Name = "constantForce")]
        public Variable constantforceOut;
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
            // The value read is not checked, so a collider with no such component still takes the
            // success path, carrying whatever the property returns.
            constantforceOut.Value = i_0.constantForce;
                ActivateTrigger();
            }
        }
    }
}
