/*
 * Provides a visual logic block that outputs the rndForce vector of a ParticleAnimator. In reads
 * the animator from ParticleAnimatorIn and, if there is none, puts a message in errorMessage and
 * fires Error. Otherwise it writes rndForce to rndforceOut and fires the unnamed trigger.
 */
using System;

using Obvobex.Elrivik.Runtime;
using UnityEngine;

namespace Obvobex.Elrivik.UnityEngineBlocks
{
	[VisualLogicBlockDescriptionAttribute("Return rndForce (Vector3) property of ParticleAnimator")]
	[VisualLogicBlockAttribute( "rndForce", "UnityEngine/ParticleAnimator", ParentName="ParticleAnimator Get")]
	public class ParticleAnimatorrndForceGet : LogicBlock
	{
		public  Variable ParticleAnimatorIn;
		 
		public  Variable rndforceOut;

 		[Parameter(VariableType.Object, typeof(string), Name="Error Message")]
		public Variable errorMessage;

		public override void OnInitializeDefaultData()
		{
			RegisterOutputTrigger("Exit");
			RegisterOutputTrigger("Error");
		}
		
		[EntryTrigger]
		public void In()
		{
			System.Boolean trueValue = true;
			// A null input and a value of another type both end up null here.
			var particleanimator = (ParticleAnimatorIn.Value as UnityEngine.ParticleAnimator );
			System.Boolean notNull = (particleanimator != null);
			
			if (!notNull)

				{
					errorMessage.Value = "ParticleAnimator is NULL";
					ActivateTrigger("Error");
					return;
				}
			
			if (notNull == trueValue)
			{
				rndforceOut.Value = particleanimator.rndForce;
				ActivateTrigger();
			}
		}
	}
}
