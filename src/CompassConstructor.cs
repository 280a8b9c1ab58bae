/*
 * Creates a new Compass into result and fires the no-argument trigger; any exception sets
 * errorMessage to "Object creation error!" and fires "Error".
 */
using System;
using UnityEngine;
using Obvobex.Elrivik.Runtime;


namespace Obvobex.Elrivik.UnityEngineBlocks
{
	[VisualLogicBlockDescription("Compass Constructor\r\n\r\nOutput parameters:\r\n - result (Instance of Compass)\r\n - errorMessage (String)\r\n")]
	[VisualLogicBlock("Instance", "UnityEngine/Compass", ParentName = "Compass Create")]
	public class CompassConstructor : LogicBlock
	{

		public Variable result;

		[Parameter( VariableType.Output, typeof( string ), Name = "Error Message" )]
		public Variable errorMessage;

		public override void OnInitializeDefaultData()
		{
			RegisterOutputTrigger( "Exit" );
			RegisterOutputTrigger( "Error" );
		}
		
		// In 
		[EntryTrigger]
		public void In()
		{
			// ActivateTrigger sits inside the try, so an exception it raises is also caught and
			// reported as a creation error, after result may already be set.
			try
			{
				result.Value = new UnityEngine.Compass();
	
	            ActivateTrigger();
	        } catch {
	            errorMessage.Value = "Object creation error!";
	
	            ActivateTrigger("Error");
			}
		}
		
	}

}
