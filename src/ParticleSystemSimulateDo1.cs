/*
 * Exposes ParticleSystem.Simulate(t, withChildren) as a visual logic block: In checks the
 * instance, simulates it for t seconds, including child systems when the flag is true, echoes both
 * inputs and the instance to outputs and fires the default trigger; a missing instance fires
 * Error.
 */
using System;
using Obvobex.Elrivik.Runtime;
using UnityEngine;

namespace Obvobex.Elrivik.UnityEngineBlocks
{
	[VisualLogicBlock( "Simulate", "UnityEngine/ParticleSystem", ParentName = "ParticleSystem Do" )]
	[VisualLogicBlockDescription( @"ParticleSystem.Simulate()

Input parameters:
 - ParticleSystem Instance (ParticleSystem)
 - t (Single)
 - withChildren (Boolean)

Output parameters:
 - t (Single)
 - withChildren (Boolean)
" )]
	public class ParticleSystemSimulateDo1: LogicBlock
	{
		public Variable ParticleSystemIn;

		[Parameter( VariableType.Out, typeof(string), Name = "Error Message" )]
		public Variable errorMessage;
	
		public Variable tIn;
		public Variable tOut;

		public Variable withChildrenIn;
		public Variable withChildrenOut;
		public Variable result;

		public override void OnInitializeDefaultData()
		{
			// Register triggers
			RegisterOutputTrigger( "Exit" );
			RegisterOutputTrigger( "Error" );
		}
	
		[EntryTrigger()]
		public void In()
		{
			ParticleSystem instance = ParticleSystemIn.Value as ParticleSystem;
			if( instance == null )
			{
				errorMessage.Value = "ParticleSystem Instance is NULL";
				ActivateTrigger( "Error" ); 
				return;
			}
			// For example t 0.5 with the flag false advances only this system, not its children,
			// by half a second.
			instance.Simulate(
				(Single)tIn.Value, 
				(Boolean)withChildrenIn.Value);
			// Both echoes follow the call, so each output matches the argument Simulate just
			// received.
			tOut.Value = tIn.Value;
			withChildrenOut.Value = withChildrenIn.Value;
			result.Value = instance;
			ActivateTrigger();
		}
	}
}
