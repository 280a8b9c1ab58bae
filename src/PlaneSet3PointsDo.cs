/*
 * Rebuilds a Plane from three points. In unboxes the incoming plane and calls Set3Points with a, b
 * and c. It then passes the points through and writes the resulting plane to result before firing
 * Exit and the custom triggers.
 */
using Obvobex.Elrivik.Runtime;
using UnityEngine;

namespace Obvobex.Elrivik.UnityEngineBlocks
{
    [VisualLogicBlockAttribute("Set3Points", "UnityEngine/Plane", ParentName = "Plane Do")]
    [VisualLogicBlockDescriptionAttribute(
	    "Plane.Set3Points()\r\n" +
	    "\r\n" +
	    "Input parameters:\r\n" +
	    " - Plane Instance (Plane)\r\n" +
	    " - a (Vector3)\r\n" +
	    " - b (Vector3)\r\n" +
	    " - c (Vector3)\r\n" +
	    "\r\n" +
	    "Output parameters:\r\n" +
	    " - a (Vector3)\r\n" +
	    " - b (Vector3)\r\n" +
	    " - c (Vector3)\r\n")]
    public class PlaneSet3PointsDo : LogicBlock
    {
        public Variable PlaneIn;
        [ParameterAttribute(VariableType.Input, typeof(Vector3), Name = "a")] 		
        public Variable aIn;
		
        public Variable aOut;
        [ParameterAttribute(VariableType.Input, typeof(Vector3), Name = "b")] 		
        public Variable bIn;
		
        public Variable bOut;
        public Variable cIn;
		
        public Variable cOut;
        public Variable result;

        public override void OnInitializeDefaultData()
        {
            RegisterOutputTrigger("Exit");
        }

        [EntryTriggerAttribute]
        public void In()
        {
            // Plane is a value type, so this is a copy. The change made by Set3Points reaches the
            // graph only through result; the value held in PlaneIn is not changed.
            var Plane = (Plane)PlaneIn.Value;
            
            // The winding of the points sets the normal's direction. a=(0,0,0), b=(0,0,1),
            // c=(1,0,0) gives normal (0,1,0) and distance 0; swapping b and c flips the normal to
            // (0,-1,0).
            Plane.Set3Points((Vector3)aIn.Value, (Vector3)bIn.Value, (Vector3)cIn.Value);
			
            aOut.Value = aIn.Value;
            bOut.Value = bIn.Value;
            cOut.Value = cIn.Value;
            result.Value = Plane;
            ActivateTrigger();
ActivateCustomTriggers();
        }
public override bool GetUseCustomTriggers() { return true; }
    }
}
