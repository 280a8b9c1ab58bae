/*
 * Resets a Plane from a normal and a point it passes through. In copies the incoming plane and
 * calls SetNormalAndPosition. It echoes both vectors to their outputs and publishes the updated
 * plane through result.
 */
using Obvobex.Elrivik.Runtime;
using UnityEngine;

namespace Obvobex.Elrivik.UnityEngineBlocks
{
    [VisualLogicBlockAttribute("SetNormalAndPosition", "UnityEngine/Plane", ParentName = "Plane Do")]
    [VisualLogicBlockDescriptionAttribute(
	    "Plane.SetNormalAndPosition()\r\n" +
	    "\r\n" +
	    "Input parameters:\r\n" +
	    " - Plane Instance (Plane)\r\n" +
	    " - inNormal (Vector3)\r\n" +
	    " - inPoint (Vector3)\r\n" +
	    "\r\n" +
	    "Output parameters:\r\n" +
	    " - inNormal (Vector3)\r\n" +
	    " - inPoint (Vector3)\r\n")]
    public class PlaneSetNormalAndPositionDo : LogicBlock
    {
        public Variable PlaneIn;
        public Variable inNormalIn;
		
        public Variable inNormalOut;
        public Variable inPointIn;
		
        public Variable inPointOut;
        public Variable result;

        public override void OnInitializeDefaultData()
        {
            RegisterOutputTrigger("Exit");
        }

        [EntryTriggerAttribute]
        public void In()
        {
            var Plane = (Plane)PlaneIn.Value;
            
            // The normal is normalized and distance becomes minus dot(normal, point). For example,
            // normal (0,2,0) with point (0,3,0) yields normal (0,1,0) and distance -3. Only the
            // local copy changes, so only result carries the new plane.
            Plane.SetNormalAndPosition((Vector3)inNormalIn.Value, (Vector3)inPointIn.Value);
			
            inNormalOut.Value = inNormalIn.Value;
            inPointOut.Value = inPointIn.Value;
            result.Value = Plane;
            ActivateTrigger();
ActivateCustomTriggers();
        }
public override bool GetUseCustomTriggers() { return true; }
    }
}
