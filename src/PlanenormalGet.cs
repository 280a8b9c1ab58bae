/*
 * Getter block that copies the normal of the input Plane into normalOut, then fires Exit and the
 * custom triggers.
 */
using Obvobex.Elrivik.Runtime;
using UnityEngine;

namespace Obvobex.Elrivik.UnityEngineBlocks
{
    [VisualLogicBlockDescriptionAttribute("Return normal (Vector3) property of Plane")]
    [VisualLogicBlockAttribute("normal", "UnityEngine/Plane", ParentName = "Plane Get")]
    public class PlanenormalGet : LogicBlock
    {
        public Variable PlaneIn;
        public Variable normalOut;

        public override void OnInitializeDefaultData()
        {
            RegisterOutputTrigger("Exit");
        }

        [EntryTriggerAttribute]
        public void In()
        {
            var Plane = (Plane)PlaneIn.Value;
            // The vector is returned as stored. For a plane built by Set3Points or
            // SetNormalAndPosition it has unit length.
            normalOut.Value = Plane.normal;
            ActivateTrigger();
			ActivateCustomTriggers();
        }
		
		public override bool GetUseCustomTriggers() { return true; }
    }
}
