/*
 * Reads the rigidbody reference from a Collider. In casts ColliderIn to Collider; on success it
 * stores i_0.rigidbody in rigidbodyOut and raises the unnamed trigger, otherwise it writes
 * errorMessage and raises Error. The [Obsolete] attribute makes references to the class compile
 * with a warning.
 */
using System;
using UnityEngine;
using Obvobex.Elrivik;
using Obvobex.Elrivik.Runtime;

namespace Obvobex.Elrivik.UnityEngineBlocks
{
    [VisualLogicBlock("rigidbody", "UnityEngine/Collider", ParentName = "[Inherited] Collider Get")]
    [VisualLogicBlockDescription("Return rigidbody (Rigidbody) property of Collider")]
    [Obsolete]
    public class ColliderrigidbodyGet : LogicBlock
    {
public Variable ColliderIn;
        [Parameter(VariableType.Out, typeof(UnityEngine.Rigidbody), Name = "rigidbody")]
        public Variable rigidbodyOut;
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
                // The message is written before Error fires, so it is already set when that
                // trigger is raised.
                errorMessage.Value = "Collider is NULL";
                ActivateTrigger("Error");
                return;
            }
            else
            {
            rigidbodyOut.Value = i_0.rigidbody;
                ActivateTrigger();
            }
        }
    }
}
