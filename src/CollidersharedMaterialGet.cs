/*
 * Reads a Collider's sharedMaterial into sharedmaterialOut and raises the unnamed trigger. A null
 * or non-Collider input sets errorMessage and raises Error. It pairs with
 * CollidersharedMaterialSet, which writes the same property.
 */
using UnityEngine;
using Obvobex.Elrivik;
using Obvobex.Elrivik.Runtime;

namespace Obvobex.Elrivik.UnityEngineBlocks
{
    [VisualLogicBlock("sharedMaterial", "UnityEngine/Collider", ParentName = "Collider Get")]
    [VisualLogicBlockDescription("Return sharedMaterial (PhysicMaterial) property of Collider")]
    public class CollidersharedMaterialGet : LogicBlock
    {
public Variable ColliderIn;
public Variable sharedmaterialOut;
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
            // A collider without a shared material still takes the success path, since the value
            // read here is not checked.
            sharedmaterialOut.Value = i_0.sharedMaterial;
                ActivateTrigger();
            }
        }
    }
}
