/*
 * Reads altitude from a UnityEngine.LocationInfo for the visual logic graph. In unboxes the input
 * struct, writes the float to the output, fires the default trigger and then any custom triggers.
 * GetUseCustomTriggers turns those on by returning true.
 */
using System;
using Obvobex.Elrivik.Runtime;

namespace Obvobex.Elrivik.UnityEngineBlocks
{
    [VisualLogicBlockAttribute("altitude", "UnityEngine/LocationInfo", ParentName = "LocationInfo Get")]
    [VisualLogicBlockDescription("Return altitude (Single) property of LocationInfo")]

    public class LocationInfoaltitudeGet : LogicBlock
    {
	    [Parameter(VariableType.Input, typeof(UnityEngine.LocationInfo), Name = "LocationInfo")]
	    public Variable LocationInfoIn;

	    [Parameter(VariableType.Output, typeof(float), Name = "altitude")]
	    public Variable altitudeOut;

        public override void OnInitializeDefaultData()
        {
		    RegisterOutputTrigger("Exit");
		}

        [EntryTrigger]
	    public void In()
	    {
		    // LocationInfo is a struct, so this direct cast needs the input to hold a boxed
		    // LocationInfo. There is no Error trigger for other values.
		    UnityEngine.LocationInfo LocationInfo = (UnityEngine.LocationInfo)LocationInfoIn.Value;
    
		    altitudeOut.Value = LocationInfo.altitude;
		    ActivateTrigger();


            // Custom triggers fire only after the default trigger, and both run after the output
            // is set.
            ActivateCustomTriggers();
	    }
        public override bool GetUseCustomTriggers()
        {
            return true;
        }
    }
}
