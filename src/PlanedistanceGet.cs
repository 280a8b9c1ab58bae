/*
 * Getter block that reads the distance of the input Plane into distanceOut, then fires Exit and
 * the custom triggers.
 */
using Obvobex.Elrivik.Runtime;
using UnityEngine;

namespace Obvobex.Elrivik.UnityEngineBlocks
{
    [VisualLogicBlockAttribute("distance", "UnityEngine/Plane", ParentName = "Plane Get")]
    [VisualLogicBlockDescriptionAttribute("Return distance (Single) property of Plane")]
    public class PlanedistanceGet : LogicBlock
    {
        public Variable PlaneIn;
        public Variable distanceOut;

        public override void OnInitializeDefaultData()
        {
            RegisterOutputTrigger("Exit");
        }

        [EntryTriggerAttribute]
        public void In()
        {
            var Plane = (Plane)PlaneIn.Value;
            // distance is the constant term in dot(normal, p) + distance = 0. A plane with normal
            // (0,1,0) through (0,3,0) therefore reports -3.
            distanceOut.Value = Plane.distance;
            ActivateTrigger();
ActivateCustomTriggers();
        }
public override bool GetUseCustomTriggers() { return true; }
    }
}
