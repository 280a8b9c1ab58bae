/*
 * Reads the double timestamp of the Compass on CompassIn into timestampOut, declared as a double
 * output; when the input is null or not a Compass it sets errorMessage and fires "Error".
 */
using System;
using UnityEngine;
using Obvobex.Elrivik.Runtime;


namespace Obvobex.Elrivik.UnityEngineBlocks
{
	[VisualLogicBlockDescription("Return timestamp (Double) property of Compass")]
	[VisualLogicBlock("timestamp",  "UnityEngine/Compass", ParentName = "Compass Get")]
	public class CompasstimestampGet : LogicBlock{
	    public Variable CompassIn;
	        
	    [Parameter(VariableType.Output, typeof (double), Name = "timestamp")]
	    public Variable timestampOut;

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
	        // Stored as a boxed double, so blocks reading it must unbox it as double rather than
	        // float.
	        timestampOut.Value = v.timestamp;
			ActivateTrigger();
		}
		//Reactions
		
	}

}
