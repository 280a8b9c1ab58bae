/*
 * Wraps BoxCollider.Raycast, which tests one ray against this collider only, not the whole scene.
 * In writes the hit flag to result and the hit data to hitInfoOut, and copies ray and distance to
 * their outputs. It then branches on the flag. A miss fires FALSE by name, while a hit calls the
 * parameterless ActivateTrigger.
 */
using Obvobex.Elrivik.Runtime; // Use ElrivikRuntime namespace to create blocks, ports, parameters etc.
using UnityEngine;

// Enter the namespace where you want your block to be located
namespace Obvobex.Elrivik.UnityEngineBlocks
{
    [VisualLogicBlock("Raycast", "UnityEngine/BoxCollider", ParentName = "[Inherited] BoxCollider Do"), VisualLogicBlockDescription(@"BoxCollider.Raycast()

Input parameters:
 - BoxCollider Instance (BoxCollider)
 - ray (Ray)
 - distance (Single)

Output parameters:
 - ray (Ray)
 - hitInfo (RaycastHit)
 - distance (Single)
 - result (Boolean)
")]
    public class BoxColliderRaycastDo : LogicBlock
    {
        public Variable BoxColliderIn;

        [Parameter(VariableType.Out, typeof(string), Name = "Error Message")]
        public Variable errorMessage;

        public Variable rayIn;

        public Variable rayOut;

        public Variable hitInfoOut;

        public Variable distanceIn;

        public Variable distanceOut;

        [Parameter(VariableType.Out, typeof(bool), Name = "result")]
        public Variable result;

        public override void OnInitializeDefaultData()
        {
            // TRUE and FALSE are the outgoing flows registered for the two raycast outcomes.
            RegisterOutputTrigger("TRUE");
            RegisterOutputTrigger("FALSE");
        }

        [EntryTrigger]
        public void In()
        {
            // Unlike as, a direct cast throws InvalidCastException when the input holds a value of
            // another type.
            UnityEngine.BoxCollider BoxColliderInvalue = (UnityEngine.BoxCollider)BoxColliderIn.Value;
            // This local is needed as the out target. Whatever the call leaves in it is what
            // hitInfoOut receives, whether the ray hits or misses.
            UnityEngine.RaycastHit local_hitInfo = default(UnityEngine.RaycastHit);
            // The distance is unboxed straight to float, so the input must hold a float. A boxed
            // double, for example, throws on unboxing.
            result.Value = BoxColliderInvalue.Raycast((UnityEngine.Ray)rayIn.Value, out local_hitInfo, (float)distanceIn.Value);
            rayOut.Value = rayIn.Value;
            hitInfoOut.Value = local_hitInfo;
            distanceOut.Value = distanceIn.Value;
            // The branch reads back the value just stored in result rather than using a separate
            // local.
            if ((bool)result.Value)
            {
                ActivateTrigger();
            }
            else
            {
                ActivateTrigger("FALSE");
            }
        }
    }
}
