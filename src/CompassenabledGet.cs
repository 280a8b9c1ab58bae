/*
 * Reads enabled from the Compass on CompassIn into enabledOut, declared as a bool output named
 * "enabled"; a null or non-Compass input sets errorMessage and fires "Error" instead.
 */
using System;
using UnityEngine;
using Obvobex.Elrivik.Runtime;


namespace Obvobex.Elrivik.UnityEngineBlocks
{
	[VisualLogicBlockDescription("Return enabled (Boolean) property of Compass")]
	[VisualLogicBlock("enabled",  "UnityEngine/Compass", ParentName = "Compass Get")]
	public class CompassenabledGet : LogicBlock{
	    public Variable CompassIn;
	        
	    [Parameter(VariableType.Output, typeof (bool), Name = "enabled")]
	    public Variable enabledOut;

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
			// The as cast gives null for both a missing input and one of another type, so both
			// land here with the same message.
			if (v == null)
			{
	            errorMessage.Value = "Compass is NULL";
				ActivateTrigger( "Error" );
				return;
			}
	        enabledOut.Value = v.enabled;
			ActivateTrigger();
		}
		//Reactions
		
	}

}
