/*
 * Reads the timestamp of a UnityEngine.LocationInfo as a double. In unboxes the input struct,
 * writes the value to the output, fires the default trigger and then custom triggers.
 * GetUseCustomTriggers enables the custom triggers by returning true.
 */
using System;
using Obvobex.Elrivik.Runtime;

namespace Obvobex.Elrivik.UnityEngineBlocks
{
    [VisualLogicBlockDescription("Return timestamp (Double) property of LocationInfo")]
    [VisualLogicBlockAttribute("timestamp", "UnityEngine/LocationInfo", ParentName = "LocationInfo Get")]

    public class LocationInfotimestampGet : LogicBlock
    {
	    [Parameter(VariableType.Input, typeof(UnityEngine.LocationInfo), Name = "LocationInfo")]
	    public Variable LocationInfoIn;

	    [Parameter(VariableType.Output, typeof(double), Name = "timestamp")]
	    public Variable timestampOut;

        public override void OnInitializeDefaultData()
        {
		    RegisterOutputTrigger("Exit");
		}

        [EntryTrigger]
	    public void In()
	    {
		    // Because LocationInfo is a struct, the cast unboxes it and needs the input to hold a
		    // LocationInfo. There is no Error path for other values.
		    UnityEngine.LocationInfo LocationInfo = (UnityEngine.LocationInfo)LocationInfoIn.Value;
    
		    // The output is declared as double to match the timestamp property, unlike the float
		    // outputs of the sibling LocationInfo blocks.
		    timestampOut.Value = LocationInfo.timestamp;
		    ActivateTrigger();


            ActivateCustomTriggers();
	    }
        public override bool GetUseCustomTriggers()
        {
            return true;
        }
    }
}
