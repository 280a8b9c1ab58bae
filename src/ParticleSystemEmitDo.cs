/*
 * Exposes ParticleSystem.Emit(count) as a visual logic block: In checks the wired instance, emits
 * count particles at once, echoes count and the instance to outputs and fires the default trigger;
 * a missing instance writes a message and fires Error.
 */
using System;
using Obvobex.Elrivik.Runtime;
using UnityEngine;

namespace Obvobex.Elrivik.UnityEngineBlocks
{
	[VisualLogicBlock( "Emit", "UnityEngine/ParticleSystem", ParentName = "ParticleSystem Do" )]
	[VisualLogicBlockDescription( @"ParticleSystem.Emit()

Input parameters:
 - ParticleSystem Instance (ParticleSystem)
 - count (Int32)

Output parameters:
 - count (Int32)
" )]
	public class ParticleSystemEmitDo: LogicBlock
	{
		public Variable ParticleSystemIn;

		[Parameter( VariableType.Out, typeof(string), Name = "Error Message" )]
		public Variable errorMessage;
	
		public Variable countIn;
		public Variable countOut;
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
			// The count is read only after the null check, so the Error exit writes neither
			// countOut nor result.
			instance.Emit(
				(Int32)countIn.Value);
			countOut.Value = countIn.Value;
			result.Value = instance;
			ActivateTrigger();
		}
	}
}
