/*
 * Setter block. In copies the input Plane, overwrites its distance with distanceIn, and emits the
 * changed copy on PlaneOut before firing Exit and the custom triggers.
 */
using Obvobex.Elrivik.Runtime;
using UnityEngine;

namespace Obvobex.Elrivik.UnityEngineBlocks
{
	[VisualLogicBlockAttribute("distance", "UnityEngine/Plane", ParentName = "Plane Set")]
	[VisualLogicBlockDescriptionAttribute("Sets distance (Single) property of Plane")]
    public class PlanedistanceSet : LogicBlock
    {
        public Variable PlaneIn;
        public Variable distanceIn;
		
        public Variable PlaneOut;
        [ParameterAttribute(VariableType.Output, typeof(string), Name = "Error Message")]
        public Variable errorMessage;

        public override void OnInitializeDefaultData()
        {
            RegisterOutputTrigger("Exit");
        }

        [EntryTriggerAttribute]
        public void In()
        {
            var Plane = (Plane)PlaneIn.Value;
            // Plane is a struct, so the variable behind PlaneIn keeps its old plane. Only PlaneOut
            // carries the new distance, and the normal is left as it was.
            Plane.distance = (float)distanceIn.Value;
            PlaneOut.Value = Plane;
            ActivateTrigger();
ActivateCustomTriggers();
        }
public override bool GetUseCustomTriggers() { return true; }
    }
}
