/*
 * Casts a ray against this one sphere collider and branches on whether it is hit. In() stores the
 * hit flag and hit details and echoes the ray and distance to their outputs. It then fires the
 * parameterless trigger on a hit and the FALSE trigger on a miss.
 */
using Obvobex.Elrivik.Runtime;
using System;

namespace Obvobex.Elrivik.UnityEngineBlocks
{
    [VisualLogicBlockDescriptionAttribute(@"SphereCollider.Raycast()

Input parameters:
 - SphereCollider Instance (SphereCollider)
 - ray (Ray)
 - distance (Single)

Output parameters:
 - ray (Ray)
 - hitInfo (RaycastHit)
 - distance (Single)
 - result (Boolean)
")]
    [VisualLogicBlockAttribute("Raycast","UnityEngine/SphereCollider" , ParentName = "[Inherited] SphereCollider Do")]
    public class SphereColliderRaycastDo : LogicBlock
    {
        public Variable SphereColliderIn;
        [Parameter(VariableType.Out, typeof(System.String), Name="Error Message")]
        public Variable errorMessage;
        public Variable rayIn;
        public Variable rayOut;
        public Variable hitInfoOut;
        public Variable distanceIn;
        public Variable distanceOut;
        [Parameter(VariableType.Out, typeof(System.Boolean), Name="result")]
        public Variable result;
        
        public override void OnInitializeDefaultData()
        {
            // FALSE is activated by this exact name in In(), so both strings must change together.
            this.RegisterOutputTrigger("TRUE");
            this.RegisterOutputTrigger("FALSE");
        }
        
        [EntryTrigger]
        public void In()
        {
            UnityEngine.SphereCollider _instance = (UnityEngine.SphereCollider)SphereColliderIn.Value;
            UnityEngine.RaycastHit hitInfo;
            // Only this collider is tested. With distance 10, a hit 4 units along the ray returns
            // true and fills hitInfo, while a hit 12 units away returns false. The (Single)
            // unboxing needs a boxed float, and a boxed double or int throws.
            result.Value = _instance.Raycast((UnityEngine.Ray)rayIn.Value, out hitInfo, (Single)distanceIn.Value);
            rayOut.Value = rayIn.Value;
            hitInfoOut.Value = hitInfo;
            distanceOut.Value = distanceIn.Value;
            // The flag is read back from result.Value, so this relies on the boxed bool written
            // just above.
            if((Boolean)result.Value)
            {
                this.ActivateTrigger();
                return;
            }
            this.ActivateTrigger("FALSE");
        }
    }
}
