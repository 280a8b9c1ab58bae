/*
 * Exposes ParticleSystem.IsAlive as a branching visual logic block: In reads the instance, stores
 * whether it is still alive in result, then fires the default trigger when true or FALSE
 * otherwise.
 */
using System;
using Obvobex.Elrivik.Runtime;
using UnityEngine;

namespace Obvobex.Elrivik.UnityEngineBlocks
{
	[VisualLogicBlock( "IsAlive", "UnityEngine/ParticleSystem", ParentName = "ParticleSystem Do" )]
	[VisualLogicBlockDescription( @"ParticleSystem.IsAlive()

Input parameters:
 - ParticleSystem Instance (ParticleSystem)

Output parameters:
 - result (Boolean)
" )]
	public class ParticleSystemIsAliveDo: LogicBlock
	{
		public Variable ParticleSystemIn;

		[Parameter( VariableType.Out, typeof(string), Name = "Error Message" )]
		public Variable errorMessage;
	
		[Parameter( VariableType.Out, typeof(Boolean), Name = "result" )]
		public Variable result;
	
		public override void OnInitializeDefaultData()
		{
			// Register triggers
			RegisterOutputTrigger( "TRUE" );
			RegisterOutputTrigger( "FALSE" );
		}
	
		[EntryTrigger()]
		public void In()
		{
			// Unlike the Exit/Error blocks, the instance is taken with a direct cast and the only
			// outputs are the two result branches.
			ParticleSystem instance = (ParticleSystem)ParticleSystemIn.Value;
			result.Value = instance.IsAlive();
			if( (Boolean)result.Value == true )	                                
				ActivateTrigger(); 
			else                                                            
				ActivateTrigger( "FALSE" );
		}
	}
}
