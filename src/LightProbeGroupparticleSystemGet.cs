/*
 * Reads the particleSystem property of a LightProbeGroup for the graph. Unlike its sibling blocks
 * here, it carries no Obsolete mark. Control enters through In and leaves by the unnamed trigger
 * or Error.
 */
namespace Obvobex.Elrivik.UnityEngineBlocks
{
	using Obvobex.Elrivik.Runtime;
	using UnityEngine;
	using System;

	[VisualLogicBlockAttribute("particleSystem", "UnityEngine/LightProbeGroup", ParentName = "[Inherited] LightProbeGroup Get")]
	[VisualLogicBlockDescriptionAttribute("Return particleSystem (ParticleSystem) property of LightProbeGroup")]
	public class LightProbeGroupparticleSystemGet : LogicBlock {

		public Variable LightProbeGroupIn;

		[ParameterAttribute(VariableType.Outgoing, typeof(UnityEngine.ParticleSystem), Name = "particleSystem")]
		public Variable particlesystemOut;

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
			// vIsNull is true only for a LightProbeGroup that Unity still treats as alive. Null,
			// other types and destroyed objects all make it false.
			var	vIsNull = (LightProbeGroupIn.Value as UnityEngine.LightProbeGroup) != null;

			if ( !vIsNull )
			{
				errorMessage.Value = "LightProbeGroup is NULL";
				ActivateTrigger("Error");
				return;
			}

			if ( vIsNull == true )
			{
				// The output is set before the trigger, so downstream blocks read the new value.
				particlesystemOut.Value = ((UnityEngine.LightProbeGroup)LightProbeGroupIn.Value).particleSystem;
				ActivateTrigger();
				return;
			}


		}
	}
}
