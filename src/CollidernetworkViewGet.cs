/*
 * Reads the networkView reference from a Collider. In casts ColliderIn to Collider, stores
 * i_0.networkView in networkviewOut and raises the unnamed trigger; a failed cast stores an error
 * string and raises Error. The class is [Obsolete], so the compiler flags any use of it.
 */
using System;
using UnityEngine;
using Obvobex.Elrivik;
using Obvobex.Elrivik.Runtime;

namespace Obvobex.Elrivik.UnityEngineBlocks
{
    [VisualLogicBlock("networkView", "UnityEngine/Collider", ParentName = "[Inherited] Collider Get")]
    [VisualLogicBlockDescription("Return networkView (NetworkView) property of Collider")]
    [Obsolete]
    public class CollidernetworkViewGet : LogicBlock
    {
public Variable ColliderIn;
        [Parameter(VariableType.Out, typeof(UnityEngine.NetworkView), Name = "networkView")]
        public Variable networkviewOut;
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

            // Both an empty input and a value of the wrong type reach this branch, because the as
            // cast above yields null for each.
            if (i_0 == null)
            {
                errorMessage.Value = "Collider is NULL";
                ActivateTrigger("Error");
                return;
            }
            else
            {
            networkviewOut.Value = i_0.networkView;
                ActivateTrigger();
            }
        }
    }
}
