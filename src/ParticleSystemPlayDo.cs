/*
 * Exposes ParticleSystem.Play as a visual logic block: In validates the wired instance, starts it
 * playing, passes the instance out through result and fires the default trigger, or writes a
 * message and fires Error.
 */
using Obvobex.Elrivik.Runtime;
using UnityEngine;

namespace Obvobex.Elrivik.UnityEngineBlocks
{
	[VisualLogicBlock( "Play", "UnityEngine/ParticleSystem", ParentName = "ParticleSystem Do" )]
	[VisualLogicBlockDescription( @"ParticleSystem.Play()

Input parameters:
 - ParticleSystem Instance (ParticleSystem)

" )]
	public class ParticleSystemPlayDo: LogicBlock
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
			ParticleSystem instance = ParticleSystemIn.Value as ParticleSystem;
			if( instance == null )
			{
				errorMessage.Value = "ParticleSystem Instance is NULL";
				ActivateTrigger( "Error" ); 
				return;
			}
			instance.Play();
			// result carries the input instance itself, letting another block act on the same
			// system next.
			result.Value = instance;
			ActivateTrigger();
		}
	}
}
