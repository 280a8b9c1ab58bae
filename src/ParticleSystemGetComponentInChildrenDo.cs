/*
 * Exposes GetComponentInChildren(Type) on a ParticleSystem as an obsolete visual logic block: In
 * checks the instance, searches its GameObject and its children for a component of type t, stores
 * the match in result, echoes t and fires the default trigger; a missing instance fires Error.
 */
using System;
using Obvobex.Elrivik.Runtime;
using UnityEngine;

namespace Obvobex.Elrivik.UnityEngineBlocks
{
	[VisualLogicBlock( "GetComponentInChildren", "UnityEngine/ParticleSystem", ParentName = "[Inherited] ParticleSystem Do" )]
	[VisualLogicBlockDescription( @"ParticleSystem.GetComponentInChildren()

Input parameters:
 - ParticleSystem Instance (ParticleSystem)
 - t (Type)

Output parameters:
 - t (Type)
 - result (Component)
" )]
	[Obsolete]
	public class ParticleSystemGetComponentInChildrenDo: LogicBlock
	{
		public Variable ParticleSystemIn;

		[Parameter( VariableType.Out, typeof(string), Name = "Error Message" )]
		public Variable errorMessage;
	
		[Parameter( VariableType.In, typeof(Type), Name = "t" )]
		public Variable tIn;
		[Parameter( VariableType.Out, typeof(Type), Name = "t" )]
		public Variable tOut;
		[Parameter( VariableType.Out, typeof(Component), Name = "result" )]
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
			// No match leaves null in result but still fires the default trigger, so the Error
			// output signals only an absent instance, never an absent component.
			result.Value = instance.GetComponentInChildren(
				(Type)tIn.Value);
			tOut.Value = tIn.Value;
			ActivateTrigger();
		}
	}
}
