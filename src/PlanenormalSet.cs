/*
 * Setter block. In copies the input Plane, replaces its normal with normalIn, and sends the
 * modified copy out through PlaneOut.
 */
using Obvobex.Elrivik.Runtime;
using UnityEngine;

namespace Obvobex.Elrivik.UnityEngineBlocks
{
	[VisualLogicBlockDescriptionAttribute("Sets normal (Vector3) property of Plane")]
    [VisualLogicBlockAttribute("normal", "UnityEngine/Plane", ParentName = "Plane Set")]
    public class PlanenormalSet : LogicBlock
    {
        public Variable PlaneIn;
        public Variable normalIn;
		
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
            // Because distance is kept, changing the normal also changes which points lie on the
            // plane. With distance -3, normal (0,1,0) passes through (0,3,0), while normal (1,0,0)
            // passes through (3,0,0).
            Plane.normal = (Vector3)normalIn.Value;
            PlaneOut.Value = Plane;
            ActivateTrigger();
ActivateCustomTriggers();
        }
public override bool GetUseCustomTriggers() { return true; }
    }
}
