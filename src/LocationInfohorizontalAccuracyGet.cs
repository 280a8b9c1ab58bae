/*
 * Reads horizontalAccuracy from a UnityEngine.LocationInfo. In unboxes the input struct, writes
 * the float to the output, and fires the default trigger followed by the custom triggers that
 * GetUseCustomTriggers enables.
 */
using System;
using Obvobex.Elrivik.Runtime;

namespace Obvobex.Elrivik.UnityEngineBlocks
{
    [VisualLogicBlockDescription("Return horizontalAccuracy (Single) property of LocationInfo")]
    [VisualLogicBlockAttribute("horizontalAccuracy", "UnityEngine/LocationInfo", ParentName = "LocationInfo Get")]

    public class LocationInfohorizontalAccuracyGet : LogicBlock
    {
	    [Parameter(VariableType.Input, typeof(UnityEngine.LocationInfo), Name = "LocationInfo")]
	    public Variable LocationInfoIn;

	    [Parameter(VariableType.Output, typeof(float), Name = "horizontalAccuracy")]
	    public Variable horizontalaccuracyOut;

        public override void OnInitializeDefaultData()
        {
		    RegisterOutputTrigger("Exit");
		}

        [EntryTrigger]
	    public void In()
	    {
		    // The cast unboxes a struct, so the input must already hold a LocationInfo. Unlike the
		    // null-checked blocks, this block registers no Error trigger.
		    UnityEngine.LocationInfo LocationInfo = (UnityEngine.LocationInfo)LocationInfoIn.Value;
    
		    horizontalaccuracyOut.Value = LocationInfo.horizontalAccuracy;
		    ActivateTrigger();


            ActivateCustomTriggers();
	    }
        /// <summary>
        /// Returning true makes the block use custom triggers, which In activates as its last step.
        /// </summary>
        public override bool GetUseCustomTriggers()
        {
            return true;
        }
    }
}
