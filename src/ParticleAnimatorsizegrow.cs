/*
 * Reads and writes the sizeGrow value of a ParticleAnimator with a pair of visual logic blocks.
 * Both start from the animator in ParticleAnimatorIn and report a missing one through errorMessage
 * and the Error trigger. Otherwise they do their read or write and fire the unnamed trigger, and
 * the setter then hands the same animator on through ParticleAnimatorOut.
 */
using System;

using Obvobex.Elrivik.Runtime;
using UnityEngine;

namespace Obvobex.Elrivik.UnityEngineBlocks
{
	[VisualLogicBlockDescriptionAttribute("Return sizeGrow (Single) property of ParticleAnimator")]
	[VisualLogicBlockAttribute( "sizeGrow", "UnityEngine/ParticleAnimator", ParentName="ParticleAnimator Get")]
	public class ParticleAnimatorsizeGrowGet : LogicBlock
	{
		public  Variable ParticleAnimatorIn;
		 
		public  Variable sizegrowOut;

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
			// Empty or wrongly typed input gives null here and leads to Error.
			var particleanimator = (ParticleAnimatorIn.Value as UnityEngine.ParticleAnimator );
			// Unity's overloaded != makes a destroyed animator fail this test as well.
			System.Boolean notNull = (particleanimator != null);
			
			if (!notNull)

				{
					errorMessage.Value = "ParticleAnimator is NULL";
					ActivateTrigger("Error");
					return;
				}
			
			if (notNull == trueValue)
			{
				sizegrowOut.Value = particleanimator.sizeGrow;
				ActivateTrigger();
			}
		}
	}
	
	[VisualLogicBlockAttribute( "sizeGrow", "UnityEngine/ParticleAnimator", ParentName="ParticleAnimator Set")]
	[VisualLogicBlockDescriptionAttribute("Sets sizeGrow (Single) property of ParticleAnimator")]
	public class ParticleAnimatorsizeGrowSet : LogicBlock
	{
		public  Variable ParticleAnimatorIn;
		public  Variable sizeGrowIn;
		 
		public  Variable ParticleAnimatorOut;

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
				// Unboxing needs the exact Single type. A boxed 0.5f works, but a boxed 0.5 double
				// or an int 1 throws InvalidCastException, and null throws NullReferenceException.
				particleanimator.sizeGrow = (System.Single)sizeGrowIn.Value;
				ParticleAnimatorOut.Value = particleanimator;
				ActivateTrigger();
			}
		}
	}
}
