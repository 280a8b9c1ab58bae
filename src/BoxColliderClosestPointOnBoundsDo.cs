/*
 * Wraps BoxCollider.ClosestPointOnBounds as a visual logic block. In reads the collider and a
 * position from the input variables. It writes the computed point to result, copies the position
 * to positionOut, and calls the parameterless ActivateTrigger. When the input is not a live
 * BoxCollider, it writes a message to errorMessage and fires Error, and neither output is written.
 */
using Obvobex.Elrivik.Runtime; // Use ElrivikRuntime namespace to create blocks, ports, parameters etc.
using UnityEngine;

// Enter the namespace where you want your block to be located
namespace Obvobex.Elrivik.UnityEngineBlocks
{
    [VisualLogicBlock("ClosestPointOnBounds", "UnityEngine/BoxCollider", ParentName = "[Inherited] BoxCollider Do"), VisualLogicBlockDescription(@"BoxCollider.ClosestPointOnBounds()

Input parameters:
 - BoxCollider Instance (BoxCollider)
 - position (Vector3)

Output parameters:
 - position (Vector3)
 - result (Vector3)
")]
    public class BoxColliderClosestPointOnBoundsDo : LogicBlock
    {
        public Variable BoxColliderIn;

        [Parameter(VariableType.Out, typeof(string), Name = "Error Message")]
        public Variable errorMessage;

        [Parameter(VariableType.In, typeof(UnityEngine.Vector3), Name = "position")]
        public Variable positionIn;

        [Parameter(VariableType.Out, typeof(UnityEngine.Vector3), Name = "position")]
        public Variable positionOut;

        [Parameter(VariableType.Out, typeof(UnityEngine.Vector3), Name = "result")]
        public Variable result;

        public override void OnInitializeDefaultData()
        {
            // Exit and Error are the two outgoing flows that In chooses between.
            RegisterOutputTrigger("Exit");
            RegisterOutputTrigger("Error");
        }

        [EntryTrigger]
        public void In()
        {
            // The as cast yields null both for an empty input and for a value of any other type,
            // so both cases end on the Error path.
            UnityEngine.BoxCollider BoxColliderInvalue = BoxColliderIn.Value as UnityEngine.BoxCollider;
            // Unity's overloaded equality also treats a destroyed collider as null here.
            if (BoxColliderInvalue == null)
            {
                errorMessage.Value = "BoxCollider Instance is NULL";
                ActivateTrigger("Error");
                return;
            }
            // This is the nearest point on the collider's world-space bounding box, and a position
            // inside the box comes back unchanged. For a box spanning -1..1 on each axis, (3,0,0)
            // gives (1,0,0).
            result.Value = BoxColliderInvalue.ClosestPointOnBounds((UnityEngine.Vector3)positionIn.Value);
            // The input position is passed through untouched, so later blocks can read it from
            // this block's output.
            positionOut.Value = positionIn.Value;
            ActivateTrigger();
        }
    }
}
