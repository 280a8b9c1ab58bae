/*
 * Reads the hingeJoint reference from a Collider. In casts ColliderIn; on success it writes
 * i_0.hingeJoint to hingejointOut and raises the unnamed trigger, and on a null result it writes
 * errorMessage and raises Error. The class is [Obsolete], so the compiler warns wherever it is
 * used.
 */
using System;
using UnityEngine;
using Obvobex.Elrivik;
using Obvobex.Elrivik.Runtime;

namespace Obvobex.Elrivik.UnityEngineBlocks
{
    [VisualLogicBlock("hingeJoint", "UnityEngine/Collider", ParentName = "[Inherited] Collider Get")]
    [VisualLogicBlockDescription("Return hingeJoint (HingeJoint) property of Collider")]
    [Obsolete]
    public class ColliderhingeJointGet : LogicBlock
    {
public Variable ColliderIn;
        [Parameter(VariableType.Out, typeof(UnityEngine.HingeJoint), Name = "hingeJoint")]
        public Variable hingejointOut;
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

            // Unity's == override treats a destroyed Collider as null too, so this branch also
            // covers destroyed colliders.
            if (i_0 == null)
            {
                errorMessage.Value = "Collider is NULL";
                ActivateTrigger("Error");
                return;
            }
            else
            {
            hingejointOut.Value = i_0.hingeJoint;
                ActivateTrigger();
            }
        }
    }
}
