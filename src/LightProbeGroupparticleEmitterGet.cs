/*
 * Surfaces a LightProbeGroup's particleEmitter as a graph output. In checks the incoming value,
 * copies the property to particleemitterOut on success, and otherwise reports through errorMessage
 * and Error.
 */
namespace Obvobex.Elrivik.UnityEngineBlocks
{
	using Obvobex.Elrivik.Runtime;
	using UnityEngine;
	using System;

	[VisualLogicBlockAttribute("particleEmitter", "UnityEngine/LightProbeGroup", ParentName = "[Inherited] LightProbeGroup Get")]
	[VisualLogicBlockDescriptionAttribute("Return particleEmitter (ParticleEmitter) property of LightProbeGroup")]
	[ObsoleteAttribute]
	public class LightProbeGroupparticleEmitterGet : LogicBlock {

		public Variable LightProbeGroupIn;

		[ParameterAttribute(VariableType.Outgoing, typeof(UnityEngine.ParticleEmitter), Name = "particleEmitter")]
		public Variable particleemitterOut;

		[Obvobex.Elrivik.Runtime.ParameterAttribute(Obvobex.Elrivik.Runtime.VariableType.Outgoing, typeof(System.String), Name= "Error Message" )]
		public Variable errorMessage;

		public override void OnInitializeDefaultData()
		{
			RegisterOutputTrigger( "Exit" );
			RegisterOutputTrigger( "Error" );

		}

		[EntryTriggerAttribute]
		public void In()
		{
			// The as cast never throws, so an input of the wrong type reaches the error branch
			// rather than raising an exception.
			var	vIsNull = (LightProbeGroupIn.Value as UnityEngine.LightProbeGroup) != null;

			if ( !vIsNull )
			{
				errorMessage.Value = "LightProbeGroup is NULL";
				ActivateTrigger("Error");
				return;
			}

			// This is reached only with vIsNull true, since the false case returned above.
			if ( vIsNull == true )
			{
				particleemitterOut.Value = ((UnityEngine.LightProbeGroup)LightProbeGroupIn.Value).particleEmitter;
				ActivateTrigger();
				return;
			}


		}
	}
}
