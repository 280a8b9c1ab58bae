/*
 * Computes the point on a sphere collider's bounding box nearest to a given position, as a visual
 * logic block. In() sends a missing collider to the Error trigger with a message. Otherwise it
 * writes the result and an echo of the input position, then fires the parameterless trigger.
 */
using Obvobex.Elrivik.Runtime;
using System;

namespace Obvobex.Elrivik.UnityEngineBlocks
{
    [VisualLogicBlockAttribute("ClosestPointOnBounds","UnityEngine/SphereCollider" , ParentName = "[Inherited] SphereCollider Do")]
    [VisualLogicBlockDescriptionAttribute(@"SphereCollider.ClosestPointOnBounds()

Input parameters:
 - SphereCollider Instance (SphereCollider)
 - position (Vector3)

Output parameters:
 - position (Vector3)
 - result (Vector3)
")]
    public class SphereColliderClosestPointOnBoundsDo : LogicBlock
    {
        public Variable SphereColliderIn;
        [Parameter(VariableType.Out, typeof(System.String), Name="Error Message")]
        public Variable errorMessage;
        [Parameter(VariableType.In, typeof(UnityEngine.Vector3), Name="position")]
        public Variable positionIn;
        [Parameter(VariableType.Out, typeof(UnityEngine.Vector3), Name="position")]
        public Variable positionOut;
        [Parameter(VariableType.Out, typeof(UnityEngine.Vector3), Name="result")]
        public Variable result;
        
        public override void OnInitializeDefaultData()
        {
            this.RegisterOutputTrigger("Exit");
            this.RegisterOutputTrigger("Error");
        }
        
        [EntryTrigger]
        public void In()
        {
            // The as cast gives null for an empty input and for an object of another type, and
            // Unity's overloaded comparison treats a destroyed collider as null too, so all three
            // reach Error.
            UnityEngine.SphereCollider _instance = SphereColliderIn.Value as UnityEngine.SphereCollider;
            if(_instance == null)
            {
                errorMessage.Value = "SphereCollider Instance is NULL";
                this.ActivateTrigger("Error");
                return;
            }
            // A position inside the bounds comes back unchanged. For bounds centred at the origin
            // with extent 1, position (3, 0, 0) yields (1, 0, 0).
            result.Value = _instance.ClosestPointOnBounds((UnityEngine.Vector3)positionIn.Value);
            // The input is echoed so later blocks can reuse the position without reading
            // positionIn.
            positionOut.Value = positionIn.Value;
            this.ActivateTrigger();
        }
    }
}
