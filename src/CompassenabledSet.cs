/*
 * Sets enabled on the Compass from CompassIn to enabledIn and passes that same Compass out on
 * CompassOut; a null or non-Compass input only sets errorMessage and fires "Error".
 */
using System;
using UnityEngine;
using Obvobex.Elrivik.Runtime;


namespace Obvobex.Elrivik.UnityEngineBlocks
{
	[VisualLogicBlockDescription("Sets enabled (Boolean) property of Compass")]
	[VisualLogicBlock("enabled",  "UnityEngine/Compass", ParentName = "Compass Set")]
	public class CompassenabledSet : LogicBlock{
	    public Variable CompassIn;
	    [Parameter(VariableType.Input, typeof(bool), Name = "enabled")]
	    public Variable enabledIn;
	        
	    public Variable CompassOut;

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
	        // Unboxes enabledIn as a bool; null or another type throws before CompassOut is
	        // written or any trigger fires.
	        v.enabled = (Boolean)enabledIn.Value;
	        CompassOut.Value = v;
			ActivateTrigger();
		}
		//Reactions
		
	}

}
