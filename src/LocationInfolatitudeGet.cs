/*
 * Reads latitude from a UnityEngine.LocationInfo. In unboxes the input struct, writes the float to
 * the output, fires the default trigger and then the custom triggers. GetUseCustomTriggers
 * switches the custom triggers on by returning true.
 */
using System;
using Obvobex.Elrivik.Runtime;

namespace Obvobex.Elrivik.UnityEngineBlocks
{
    [VisualLogicBlockDescription("Return latitude (Single) property of LocationInfo")]
    [VisualLogicBlockAttribute("latitude", "UnityEngine/LocationInfo", ParentName = "LocationInfo Get")]

    public class LocationInfolatitudeGet : LogicBlock
    {
	    [Parameter(VariableType.Input, typeof(UnityEngine.LocationInfo), Name = "LocationInfo")]
	    public Variable LocationInfoIn;

	    [Parameter(VariableType.Output, typeof(float), Name = "latitude")]
	    public Variable latitudeOut;

        public override void OnInitializeDefaultData()
        {
		    RegisterOutputTrigger("Exit");
		}

        [EntryTrigger]
	    public void In()
	    {
		    // The direct cast unboxes the struct, so the input must hold a LocationInfo value. No
		    // Error branch exists for anything else.
		    UnityEngine.LocationInfo LocationInfo = (UnityEngine.LocationInfo)LocationInfoIn.Value;
    
		    latitudeOut.Value = LocationInfo.latitude;
		    ActivateTrigger();


            // This comes after ActivateTrigger, so the default trigger always fires before any
            // custom one.
            ActivateCustomTriggers();
	    }
        public override bool GetUseCustomTriggers()
        {
            return true;
        }
    }
}
