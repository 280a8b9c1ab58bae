/*
 * Exposes the string overload of GetComponent on a ParticleSystem as an obsolete visual logic
 * block: In checks the instance, looks up a component by type name on the same GameObject, stores
 * it in result, echoes the name and fires the default trigger; a missing instance fires Error.
 */
using System;
using Obvobex.Elrivik.Runtime;
using UnityEngine;

namespace Obvobex.Elrivik.UnityEngineBlocks
{
	[VisualLogicBlock( "GetComponent", "UnityEngine/ParticleSystem", ParentName = "[Inherited] ParticleSystem Do" )]
	[VisualLogicBlockDescription( @"ParticleSystem.GetComponent()

Input parameters:
 - ParticleSystem Instance (ParticleSystem)
 - type (String)

Output parameters:
 - type (String)
 - result (Component)
" )]
	[Obsolete]
	public class ParticleSystemGetComponentDo1: LogicBlock
	{
		public Variable ParticleSystemIn;

		[Parameter( VariableType.Out, typeof(string), Name = "Error Message" )]
		public Variable errorMessage;
	
		[Parameter( VariableType.In, typeof(string), Name = "type" )]
		public Variable typeIn;
		[Parameter( VariableType.Out, typeof(string), Name = "type" )]
		public Variable typeOut;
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
			// A name that matches no component yields null in result while the default trigger
			// still fires; only a missing instance reaches Error.
			result.Value = instance.GetComponent(
				(string)typeIn.Value);
			typeOut.Value = typeIn.Value;
			ActivateTrigger();
		}
	}
}
