/*
 * Publishes the trueHeading float of the Compass on CompassIn through trueheadingOut, then fires
 * the no-argument trigger; a null or non-Compass input sets errorMessage and fires "Error"
 * instead.
 */
using System;
using UnityEngine;
using Obvobex.Elrivik.Runtime;


namespace Obvobex.Elrivik.UnityEngineBlocks
{
	[VisualLogicBlockDescription("Return trueHeading (Single) property of Compass")]
	[VisualLogicBlock("trueHeading",  "UnityEngine/Compass", ParentName = "Compass Get")]
	public class CompasstrueHeadingGet : LogicBlock{
	    public Variable CompassIn;
	        
	    public Variable trueheadingOut;

	    [Parameter(VariableType.Output, typeof (string), Name = "Error Message")]
	    public Variable errorMessage;
		
		public override void OnInitializeDefaultData()
		{
			RegisterOutputTrigger( "Exit" );
			RegisterOutputTrigger( "Error" );
			}
	
		//Transitions
		[EntryTrigger]
		public void In()
		{
	        var v = CompassIn.Value as UnityEngine.Compass;
			if (v == null)
			{
	            errorMessage.Value = "Compass is NULL";
				ActivateTrigger( "Error" );
				return;
			}
	        // Reached only with a non-null Compass, so the property read cannot hit a null
	        // reference.
	        trueheadingOut.Value = v.trueHeading;
			ActivateTrigger();
		}
		//Reactions
		
	}

}
