/*
 * Exposes ParticleSystem.GetParticles as a visual logic block: In checks the instance, copies its
 * live particles into the supplied array, writes the copied count to result, passes the array on
 * and fires the default trigger; a missing instance fires Error.
 */
using System;
using Obvobex.Elrivik.Runtime;
using UnityEngine;

namespace Obvobex.Elrivik.UnityEngineBlocks
{
	[VisualLogicBlock( "GetParticles", "UnityEngine/ParticleSystem", ParentName = "ParticleSystem Do" )]
	[VisualLogicBlockDescription( @"ParticleSystem.GetParticles()

Input parameters:
 - ParticleSystem Instance (ParticleSystem)
 - particles (Particle[])

Output parameters:
 - particles (Particle[])
 - result (Int32)
" )]
	public class ParticleSystemGetParticlesDo: LogicBlock
	{
		public Variable ParticleSystemIn;

		[Parameter( VariableType.Out, typeof(string), Name = "Error Message" )]
		public Variable errorMessage;
	
		public Variable particlesIn;
		public Variable particlesOut;
		[Parameter( VariableType.Out, typeof(Int32), Name = "result" )]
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
			// Unity fills the array in place and returns how many entries it wrote, at most the
			// array length; for example 40 live particles and a 25-slot array give result 25.
			result.Value = instance.GetParticles(
				(ParticleSystem.Particle[])particlesIn.Value);
			particlesOut.Value = particlesIn.Value;
			ActivateTrigger();
		}
	}
}
