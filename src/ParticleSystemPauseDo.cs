/*
 * Exposes ParticleSystem.Pause as a visual logic block: In validates the wired instance, pauses
 * it, passes the instance out through result and fires the default trigger, or writes a message
 * and fires Error.
 */
using Obvobex.Elrivik.Runtime;
using UnityEngine;

namespace Obvobex.Elrivik.UnityEngineBlocks
{
	[VisualLogicBlock( "Pause", "UnityEngine/ParticleSystem", ParentName = "ParticleSystem Do" )]
	[VisualLogicBlockDescription( @"ParticleSystem.Pause()

Input parameters:
 - ParticleSystem Instance (ParticleSystem)

" )]
	public class ParticleSystemPauseDo: LogicBlock
	{
		public Variable ParticleSystemIn;

		[Parameter( VariableType.Out, typeof(string), Name = "Error Message" )]
		public Variable errorMessage;
	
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
			// The as cast gives null for any value that is not a ParticleSystem, and Unity's null
			// comparison also matches a destroyed system, so both cases reach Error.
			ParticleSystem instance = ParticleSystemIn.Value as ParticleSystem;
			if( instance == null )
			{
				errorMessage.Value = "ParticleSystem Instance is NULL";
				ActivateTrigger( "Error" ); 
				return;
			}
			instance.Pause();
			result.Value = instance;
			ActivateTrigger();
		}
	}
}
