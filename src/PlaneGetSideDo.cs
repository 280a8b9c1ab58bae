/*
 * Wraps Plane.GetSide as a branching block. In reads the plane and the point, writes into result
 * whether the point lies on the side the normal faces, and passes the point through. It then
 * chooses the outgoing trigger from that answer.
 */
using Obvobex.Elrivik.Runtime;
using UnityEngine;

namespace Obvobex.Elrivik.UnityEngineBlocks
{
	[VisualLogicBlockAttribute("GetSide", "UnityEngine/Plane", ParentName = "Plane Do")]
	[VisualLogicBlockDescriptionAttribute(
	    "Plane.GetSide()\r\n" +
	    "\r\n" +
	    "Input parameters:\r\n" +
	    " - Plane Instance (Plane)\r\n" +
	    " - inPt (Vector3)\r\n" +
	    "\r\n" +
	    "Output parameters:\r\n" +
	    " - inPt (Vector3)\r\n" +
	    " - result (Boolean)\r\n")]
    public class PlaneGetSideDo : LogicBlock
    {
        public Variable PlaneIn;
        public Variable inPtIn;
		
        public Variable inPtOut;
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
            
            result.Value = Plane.GetSide((Vector3)inPtIn.Value);
            
			inPtOut.Value = inPtIn.Value;
            
            // A true result takes the no-argument ActivateTrigger call and a false result takes
            // the named FALSE trigger. Unlike the Exit blocks in this set, no custom triggers are
            // fired.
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
