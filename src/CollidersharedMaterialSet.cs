/*
 * Assigns a PhysicMaterial to a Collider's sharedMaterial. In casts ColliderIn to Collider and
 * explicitly casts sharedMaterialIn to PhysicMaterial. It then assigns the material, outputs the
 * same collider through ColliderOut and raises the unnamed trigger. A null collider instead sets
 * errorMessage and raises Error.
 */
using UnityEngine;
using Obvobex.Elrivik;
using Obvobex.Elrivik.Runtime;

namespace Obvobex.Elrivik.UnityEngineBlocks
{
    [VisualLogicBlock("sharedMaterial", "UnityEngine/Collider", ParentName = "Collider Set")]
    [VisualLogicBlockDescription("Sets sharedMaterial (PhysicMaterial) property of Collider")]
    public class CollidersharedMaterialSet : LogicBlock
    {
public Variable ColliderIn;
public Variable sharedMaterialIn;
        public Variable ColliderOut;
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
            // This explicit cast throws InvalidCastException for a non-null value of another type;
            // a null input is assigned as null, with no error raised.
            i_0.sharedMaterial = (UnityEngine.PhysicMaterial) sharedMaterialIn.Value;
            ColliderOut.Value = i_0;
                ActivateTrigger();
            }
        }
    }
}
