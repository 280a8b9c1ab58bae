/*
 * Reads and writes the doesAnimateColor flag of a ParticleAnimator as two visual logic blocks.
 * Both take the animator from ParticleAnimatorIn. If it is missing, they set errorMessage, fire
 * Error and return; otherwise they do the read or write and fire the unnamed trigger. The setter
 * changes the component itself and hands it on through ParticleAnimatorOut for later blocks.
 */
using System;

using Obvobex.Elrivik.Runtime;
using UnityEngine;

namespace Obvobex.Elrivik.UnityEngineBlocks
{
	[VisualLogicBlockAttribute( "doesAnimateColor", "UnityEngine/ParticleAnimator", ParentName="ParticleAnimator Get")]
	[VisualLogicBlockDescriptionAttribute("Return doesAnimateColor (Boolean) property of ParticleAnimator")]
	public class ParticleAnimatordoesAnimateColorGet : LogicBlock
	{
		public  Variable ParticleAnimatorIn;
		 
		public  Variable doesanimatecolorOut;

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
			// The as cast gives null for an empty input or for a value that is not a
			// ParticleAnimator, so both cases go to Error.
			var particleanimator = (ParticleAnimatorIn.Value as UnityEngine.ParticleAnimator );
			// Because the variable is typed as a Unity object, this uses Unity's overloaded
			// inequality, so a destroyed animator also counts as null.
			System.Boolean notNull = (particleanimator != null);
			
			if (!notNull)

				{
					errorMessage.Value = "ParticleAnimator is NULL";
					ActivateTrigger("Error");
					return;
				}
			
			if (notNull == trueValue)
			{
				doesanimatecolorOut.Value = particleanimator.doesAnimateColor;
				ActivateTrigger();
			}
		}
	}
	
	[VisualLogicBlockAttribute( "doesAnimateColor", "UnityEngine/ParticleAnimator", ParentName="ParticleAnimator Set")]
	[VisualLogicBlockDescriptionAttribute("Sets doesAnimateColor (Boolean) property of ParticleAnimator")]
	public class ParticleAnimatordoesAnimateColorSet : LogicBlock
	{
		public  Variable ParticleAnimatorIn;
		public  Variable doesAnimateColorIn;
		 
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
				// The unbox needs a boxed bool; a null or any other type throws here rather than
				// firing Error.
				particleanimator.doesAnimateColor = (System.Boolean)doesAnimateColorIn.Value;
				ParticleAnimatorOut.Value = particleanimator;
				ActivateTrigger();
			}
		}
	}
}
