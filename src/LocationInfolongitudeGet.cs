/*
 * Reads longitude from a UnityEngine.LocationInfo for the graph. In unboxes the input struct,
 * stores the float in the output, fires the default trigger and then custom triggers.
 * GetUseCustomTriggers enables the custom triggers by returning true.
 */
using System;
using Obvobex.Elrivik.Runtime;

namespace Obvobex.Elrivik.UnityEngineBlocks
{
    [VisualLogicBlockAttribute("longitude", "UnityEngine/LocationInfo", ParentName = "LocationInfo Get")]
    [VisualLogicBlockDescription("Return longitude (Single) property of LocationInfo")]

    public class LocationInfolongitudeGet : LogicBlock
    {
	    [Parameter(VariableType.Input, typeof(UnityEngine.LocationInfo), Name = "LocationInfo")]
	    public Variable LocationInfoIn;

	    [Parameter(VariableType.Output, typeof(float), Name = "longitude")]
	    public Variable longitudeOut;

        public override void OnInitializeDefaultData()
        {
		    RegisterOutputTrigger("Exit");
		}

        [EntryTrigger]
	    public void In()
	    {
		    // This is an unboxing cast of a struct: the input must hold a LocationInfo. The block
		    // has no Error trigger to take other values.
		    UnityEngine.LocationInfo LocationInfo = (UnityEngine.LocationInfo)LocationInfoIn.Value;
    
		    longitudeOut.Value = LocationInfo.longitude;
		    ActivateTrigger();


            ActivateCustomTriggers();
	    }
        /// <summary>
        /// True here is what lets ActivateCustomTriggers in In take part.
        /// </summary>
        public override bool GetUseCustomTriggers()
        {
            return true;
        }
    }
}
