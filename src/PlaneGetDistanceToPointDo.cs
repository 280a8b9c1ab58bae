/*
 * Wraps Plane.GetDistanceToPoint as a visual logic block. When In fires, it unboxes the plane and
 * the point from the input variables and stores the signed distance in result. It then echoes the
 * point to inPtOut and fires the Exit trigger, followed by the custom triggers.
 */
using Obvobex.Elrivik.Runtime;
using UnityEngine;

namespace Obvobex.Elrivik.UnityEngineBlocks
{
	[VisualLogicBlockDescriptionAttribute(
	    "Plane.GetDistanceToPoint()\r\n" +
	    "\r\n" +
	    "Input parameters:\r\n" +
	    " - Plane Instance (Plane)\r\n" +
	    " - inPt (Vector3)\r\n" +
	    "\r\n" +
	    "Output parameters:\r\n" +
	    " - inPt (Vector3)\r\n" +
	    " - result (Single)\r\n")]
    [VisualLogicBlockAttribute("GetDistanceToPoint", "UnityEngine/Plane", ParentName = "Plane Do")]
    public class PlaneGetDistanceToPointDo : LogicBlock
    {
        public Variable PlaneIn;
        public Variable inPtIn;
		
        public Variable inPtOut;
        [ParameterAttribute(VariableType.Output, typeof(float), Name = "result")]
        public Variable result;

        public override void OnInitializeDefaultData()
        {
            RegisterOutputTrigger("Exit");
        }

        [EntryTriggerAttribute]
        public void In()
        {
            var Plane = (Plane)PlaneIn.Value;
            
            // The distance is signed and equals dot(normal, point) + distance. For a plane with
            // normal (0,1,0) and distance 0, the point (0,3,0) gives 3 and the point (0,-2,0)
            // gives -2.
            result.Value = Plane.GetDistanceToPoint((Vector3)inPtIn.Value);
            
			inPtOut.Value = inPtIn.Value;
			
            ActivateTrigger();
ActivateCustomTriggers();
        }
public override bool GetUseCustomTriggers() { return true; }
    }
}
