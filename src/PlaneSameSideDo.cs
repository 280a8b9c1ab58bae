/*
 * Wraps Plane.SameSide. In reads the plane and two points and stores in result whether both points
 * lie on the same side of the plane. It copies each point to its matching output, then routes the
 * flow to the true path or to the FALSE trigger.
 */
using Obvobex.Elrivik.Runtime;
using UnityEngine;

namespace Obvobex.Elrivik.UnityEngineBlocks
{
	[VisualLogicBlockAttribute("SameSide", "UnityEngine/Plane", ParentName = "Plane Do")]
	[VisualLogicBlockDescriptionAttribute(
	    "Plane.SameSide()\r\n" +
	    "\r\n" +
	    "Input parameters:\r\n" +
	    " - Plane Instance (Plane)\r\n" +
	    " - inPt0 (Vector3)\r\n" +
	    " - inPt1 (Vector3)\r\n" +
	    "\r\n" +
	    "Output parameters:\r\n" +
	    " - inPt0 (Vector3)\r\n" +
	    " - inPt1 (Vector3)\r\n" +
	    " - result (Boolean)\r\n")]
    public class PlaneSameSideDo : LogicBlock
    {
        public Variable PlaneIn;
        public Variable inPt0In;
		
        public Variable inPt0Out;
        public Variable inPt1In;
		
        public Variable inPt1Out;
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
            
            // Example with normal (0,1,0) and distance 0: the points (0,1,0) and (0,4,0) give
            // true, while (0,1,0) and (0,-1,0) give false.
            result.Value = Plane.SameSide((Vector3)inPt0In.Value, (Vector3)inPt1In.Value);
            
			// Both points are copied before the branch, so blocks on either outgoing path can read
			// them.
			inPt0Out.Value = inPt0In.Value;
			inPt1Out.Value = inPt1In.Value;
            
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
