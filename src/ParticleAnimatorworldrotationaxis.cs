/*
 * Exposes a ParticleAnimator's worldRotationAxis as a getter block and a setter block for the
 * visual logic graph. Each takes the animator from ParticleAnimatorIn, and a missing one sets
 * errorMessage, fires Error and returns early. A present one has its axis read into
 * worldrotationaxisOut or overwritten from worldRotationAxisIn, and then the unnamed trigger
 * fires. The setter also forwards the animator through ParticleAnimatorOut.
 */
using System;

using Obvobex.Elrivik.Runtime;
using UnityEngine;

namespace Obvobex.Elrivik.UnityEngineBlocks
{
	[VisualLogicBlockAttribute( "worldRotationAxis", "UnityEngine/ParticleAnimator", ParentName="ParticleAnimator Get")]
	[VisualLogicBlockDescriptionAttribute("Return worldRotationAxis (Vector3) property of ParticleAnimator")]
	public class ParticleAnimatorworldRotationAxisGet : LogicBlock
	{
		public  Variable ParticleAnimatorIn;
		 
		public  Variable worldrotationaxisOut;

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
			// A null input or a value that is not a ParticleAnimator both give null here.
			var particleanimator = (ParticleAnimatorIn.Value as UnityEngine.ParticleAnimator );
			// This is Unity's overloaded comparison, so a destroyed component is treated as null.
			System.Boolean notNull = (particleanimator != null);
			
			if (!notNull)

				{
					errorMessage.Value = "ParticleAnimator is NULL";
					ActivateTrigger("Error");
					return;
				}
			
			if (notNull == trueValue)
			{
				worldrotationaxisOut.Value = particleanimator.worldRotationAxis;
				ActivateTrigger();
			}
		}
	}
	
	[VisualLogicBlockAttribute( "worldRotationAxis", "UnityEngine/ParticleAnimator", ParentName="ParticleAnimator Set")]
	[VisualLogicBlockDescriptionAttribute("Sets worldRotationAxis (Vector3) property of ParticleAnimator")]
	public class ParticleAnimatorworldRotationAxisSet : LogicBlock
	{
		public  Variable ParticleAnimatorIn;
		public  Variable worldRotationAxisIn;
		 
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
				// A boxed Vector3 is required; null or another type throws rather than firing
				// Error.
				particleanimator.worldRotationAxis = (UnityEngine.Vector3)worldRotationAxisIn.Value;
				// Passes on the animator whose axis was just set.
				ParticleAnimatorOut.Value = particleanimator;
				ActivateTrigger();
			}
		}
	}
}
