/*
 * Exposes ParticleSystem.Simulate(t) as a visual logic block: In checks the instance, simulates it
 * for t seconds, echoes t and the instance to outputs and fires the default trigger; a missing
 * instance writes a message and fires Error.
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

Output parameters:
 - t (Single)
" )]
	public class ParticleSystemSimulateDo: LogicBlock
	{
		public Variable ParticleSystemIn;

		[Parameter( VariableType.Out, typeof(string), Name = "Error Message" )]
		public Variable errorMessage;
	
		public Variable tIn;
		public Variable tOut;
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
			// t is a Single in seconds; for example 1.5 simulates one and a half seconds of
			// particle time in this single call.
			instance.Simulate(
				(Single)tIn.Value);
			tOut.Value = tIn.Value;
			result.Value = instance;
			ActivateTrigger();
		}
	}
}
