/*
 * Exposes ParticleSystem.IsAlive(withChildren) as a branching visual logic block: In casts the
 * instance, asks whether it, and its child systems when the flag is true, is still alive, echoes
 * the flag, stores the answer in result and branches on it.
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
 - withChildren (Boolean)

Output parameters:
 - withChildren (Boolean)
 - result (Boolean)
" )]
	public class ParticleSystemIsAliveDo1: LogicBlock
	{
		public Variable ParticleSystemIn;

		[Parameter( VariableType.Out, typeof(string), Name = "Error Message" )]
		public Variable errorMessage;
	
		public Variable withChildrenIn;
		public Variable withChildrenOut;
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
			ParticleSystem instance = (ParticleSystem)ParticleSystemIn.Value;
			result.Value = instance.IsAlive(
				(Boolean)withChildrenIn.Value);
			withChildrenOut.Value = withChildrenIn.Value;
			// Both result and withChildrenOut are written before either branch fires, so both
			// outputs are set on the TRUE and FALSE paths alike.
			if( (Boolean)result.Value == true )	                                
				ActivateTrigger(); 
			else                                                            
				ActivateTrigger( "FALSE" );
		}
	}
}
