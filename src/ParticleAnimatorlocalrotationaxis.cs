/*
 * Gets and sets the localRotationAxis vector of a ParticleAnimator through two visual logic
 * blocks. Each In reads the animator from ParticleAnimatorIn. When there is none, it writes a
 * message to errorMessage, fires Error and stops; otherwise it reads or assigns the axis and fires
 * the unnamed trigger. The setter passes the modified animator on through ParticleAnimatorOut.
 */
using System;

using Obvobex.Elrivik.Runtime;
using UnityEngine;

namespace Obvobex.Elrivik.UnityEngineBlocks
{
	[VisualLogicBlockAttribute( "localRotationAxis", "UnityEngine/ParticleAnimator", ParentName="ParticleAnimator Get")]
	[VisualLogicBlockDescriptionAttribute("Return localRotationAxis (Vector3) property of ParticleAnimator")]
	public class ParticleAnimatorlocalRotationAxisGet : LogicBlock
	{
		public  Variable ParticleAnimatorIn;
		 
		public  Variable localrotationaxisOut;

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
			// Anything that is not a ParticleAnimator, including null, becomes null here and is
			// reported as an error.
			var particleanimator = (ParticleAnimatorIn.Value as UnityEngine.ParticleAnimator );
			// Unity's overloaded != also treats a destroyed animator as null.
			System.Boolean notNull = (particleanimator != null);
			
			if (!notNull)

				{
					errorMessage.Value = "ParticleAnimator is NULL";
					ActivateTrigger("Error");
					return;
				}
			
			if (notNull == trueValue)
			{
				localrotationaxisOut.Value = particleanimator.localRotationAxis;
				ActivateTrigger();
			}
		}
	}
	
	[VisualLogicBlockAttribute( "localRotationAxis", "UnityEngine/ParticleAnimator", ParentName="ParticleAnimator Set")]
	[VisualLogicBlockDescriptionAttribute("Sets localRotationAxis (Vector3) property of ParticleAnimator")]
	public class ParticleAnimatorlocalRotationAxisSet : LogicBlock
	{
		public  Variable ParticleAnimatorIn;
		public  Variable localRotationAxisIn;
		 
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
				// Needs a boxed Vector3. A boxed Vector2 throws InvalidCastException and a null
				// throws NullReferenceException, instead of taking the Error path.
				particleanimator.localRotationAxis = (UnityEngine.Vector3)localRotationAxisIn.Value;
				// The animator that was just changed is what later blocks receive.
				ParticleAnimatorOut.Value = particleanimator;
				ActivateTrigger();
			}
		}
	}
}
