/*
 * Assigns a PhysicMaterial to a Collider's material property. In casts ColliderIn to Collider and
 * explicitly casts materialIn to PhysicMaterial. It then assigns the material, outputs the same
 * collider through ColliderOut and raises the unnamed trigger. A null collider instead sets
 * errorMessage and raises Error.
 */
using UnityEngine;
using Obvobex.Elrivik;
using Obvobex.Elrivik.Runtime;

namespace Obvobex.Elrivik.UnityEngineBlocks
{
    [VisualLogicBlock("material", "UnityEngine/Collider", ParentName = "Collider Set")]
    [VisualLogicBlockDescription("Sets material (PhysicMaterial) property of Collider")]
    public class CollidermaterialSet : LogicBlock
    {
public Variable ColliderIn;
public Variable materialIn;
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
            // The explicit cast throws InvalidCastException when materialIn holds a non-null value
            // of another type, while a null value is assigned as null.
            i_0.material = (UnityEngine.PhysicMaterial) materialIn.Value;
            ColliderOut.Value = i_0;
                ActivateTrigger();
            }
        }
    }
}
