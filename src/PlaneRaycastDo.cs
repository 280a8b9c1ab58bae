/*
 * Wraps Plane.Raycast. In intersects the input ray with the input plane, writes the hit flag to
 * result and the distance along the ray to enterOut, and passes the ray through. It then branches
 * on the flag.
 */
using Obvobex.Elrivik.Runtime;
using UnityEngine;

namespace Obvobex.Elrivik.UnityEngineBlocks
{
	[VisualLogicBlockAttribute("Raycast", "UnityEngine/Plane", ParentName = "Plane Do")]
	[VisualLogicBlockDescriptionAttribute(
	    "Plane.Raycast()\r\n" +
	    "\r\n" +
	    "Input parameters:\r\n" +
	    " - Plane Instance (Plane)\r\n" +
	    " - ray (Ray)\r\n" +
	    "\r\n" +
	    "Output parameters:\r\n" +
	    " - ray (Ray)\r\n" +
	    " - enter (Single)\r\n" +
	    " - result (Boolean)\r\n")]
    public class PlaneRaycastDo : LogicBlock
    {
        public Variable PlaneIn;
        public Variable rayIn;
		
        public Variable rayOut;
        public Variable enterOut;
        [ParameterAttribute(VariableType.Output, typeof(bool), Name = "result")]
        public Variable result;

        public override void OnInitializeDefaultData()
        {
            RegisterOutputTrigger("TRUE");
            RegisterOutputTrigger("FALSE");
        }

        [EntryTriggerAttribute]
        public void In()
        {
            var Plane = (Plane)PlaneIn.Value;
            float enter;
            
            result.Value = Plane.Raycast((Ray)rayIn.Value, out enter);
            
			rayOut.Value = rayIn.Value;
			// enterOut is written on both branches, so a miss still carries a value. That value is
			// zero for a ray parallel to the plane and negative when the plane lies behind the ray
			// origin. Example: origin (0,5,0), direction (0,-1,0) and a plane with normal (0,1,0)
			// and distance 0 give enter 5 and result true.
			enterOut.Value = enter;
            
            if (((bool)result.Value) == true)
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
