/*
 * Exposes GetComponent(Type) on a ParticleSystem as a visual logic block marked obsolete: In
 * checks the wired instance, looks up a component of the given type on the same GameObject, writes
 * it to result, echoes the type and fires the default trigger; a missing instance writes a message
 * and fires Error.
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
 - type (Type)

Output parameters:
 - type (Type)
 - result (Component)
" )]
	[Obsolete]
	public class ParticleSystemGetComponentDo: LogicBlock
	{
		public Variable ParticleSystemIn;

		[Parameter( VariableType.Out, typeof(string), Name = "Error Message" )]
		public Variable errorMessage;
	
		[Parameter( VariableType.In, typeof(Type), Name = "type" )]
		public Variable typeIn;
		[Parameter( VariableType.Out, typeof(Type), Name = "type" )]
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
			// Unity returns null when no matching component exists; that null is stored in result
			// and the default trigger still fires, so callers must test result themselves.
			result.Value = instance.GetComponent(
				(Type)typeIn.Value);
			typeOut.Value = typeIn.Value;
			ActivateTrigger();
		}
	}
}
