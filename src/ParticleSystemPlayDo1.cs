/*
 * Exposes ParticleSystem.Play(withChildren) as a visual logic block: In checks the instance, plays
 * it and, when the flag is true, its child systems, echoes the flag and instance to outputs and
 * fires the default trigger; a missing instance fires Error.
 */
using System;
using Obvobex.Elrivik.Runtime;
using UnityEngine;

namespace Obvobex.Elrivik.UnityEngineBlocks
{
	[VisualLogicBlock( "Play", "UnityEngine/ParticleSystem", ParentName = "ParticleSystem Do" )]
	[VisualLogicBlockDescription( @"ParticleSystem.Play()

Input parameters:
 - ParticleSystem Instance (ParticleSystem)
 - withChildren (Boolean)

Output parameters:
 - withChildren (Boolean)
" )]
	public class ParticleSystemPlayDo1: LogicBlock
	{
		public Variable ParticleSystemIn;

		[Parameter( VariableType.Out, typeof(string), Name = "Error Message" )]
		public Variable errorMessage;
	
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
			instance.Play(
				(Boolean)withChildrenIn.Value);
			// Outputs are written only after Play returns, so the Error path writes neither
			// withChildrenOut nor result.
			withChildrenOut.Value = withChildrenIn.Value;
			result.Value = instance;
			ActivateTrigger();
		}
	}
}
