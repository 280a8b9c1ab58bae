/*
 * Reads verticalAccuracy from a UnityEngine.LocationInfo. In unboxes the input struct, writes the
 * float to the output, and fires the default trigger followed by the custom triggers that
 * GetUseCustomTriggers turns on.
 */
using System;
using Obvobex.Elrivik.Runtime;

namespace Obvobex.Elrivik.UnityEngineBlocks
{
    [VisualLogicBlockAttribute("verticalAccuracy", "UnityEngine/LocationInfo", ParentName = "LocationInfo Get")]
    [VisualLogicBlockDescription("Return verticalAccuracy (Single) property of LocationInfo")]

    public class LocationInfoverticalAccuracyGet : LogicBlock
    {
	    [Parameter(VariableType.Input, typeof(UnityEngine.LocationInfo), Name = "LocationInfo")]
	    public Variable LocationInfoIn;

	    [Parameter(VariableType.Output, typeof(float), Name = "verticalAccuracy")]
	    public Variable verticalaccuracyOut;

        public override void OnInitializeDefaultData()
        {
		    RegisterOutputTrigger("Exit");
		}

        [EntryTrigger]
	    public void In()
	    {
		    // The cast unboxes a struct, so the input must already hold a LocationInfo. No Error
		    // trigger is registered for this block.
		    UnityEngine.LocationInfo LocationInfo = (UnityEngine.LocationInfo)LocationInfoIn.Value;
    
		    verticalaccuracyOut.Value = LocationInfo.verticalAccuracy;
		    ActivateTrigger();


            ActivateCustomTriggers();
	    }
        /// <summary>
        /// Returning true opts the block into custom triggers, which In activates after the default
        /// one.
        /// </summary>
        public override bool GetUseCustomTriggers()
        {
            return true;
        }
    }
}
