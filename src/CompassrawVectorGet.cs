/*
 * Copies the rawVector of the Compass on CompassIn to rawvectorOut and fires the no-argument
 * trigger, or reports "Compass is NULL" through errorMessage and "Error".
 */
using UnityEngine;
using Obvobex.Elrivik.Runtime;


namespace Obvobex.Elrivik.UnityEngineBlocks
{
	[VisualLogicBlockDescription("Return rawVector (Vector3) property of Compass")]
	[VisualLogicBlock("rawVector",  "UnityEngine/Compass", ParentName = "Compass Get")]
	public class CompassrawVectorGet : LogicBlock{
	    public Variable CompassIn;
	        
	    public Variable rawvectorOut;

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
	        // Vector3 is a struct, so boxing it into the output stores a snapshot that later
	        // readings do not change.
	        rawvectorOut.Value = v.rawVector;
			ActivateTrigger();
		}
		//Reactions
		
	}

}
