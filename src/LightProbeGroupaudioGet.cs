/*
 * This obsolete graph block outputs the audio property of the LightProbeGroup held in
 * LightProbeGroupIn. When that input is not a live LightProbeGroup, it takes the Error branch with
 * a fixed message.
 */
namespace Obvobex.Elrivik.UnityEngineBlocks
{
	using Obvobex.Elrivik.Runtime;
	using UnityEngine;
	using System;

	[VisualLogicBlockAttribute("audio", "UnityEngine/LightProbeGroup", ParentName = "[Inherited] LightProbeGroup Get")]
	[VisualLogicBlockDescriptionAttribute("Return audio (AudioSource) property of LightProbeGroup")]
	[ObsoleteAttribute]
	public class LightProbeGroupaudioGet : LogicBlock {

		public Variable LightProbeGroupIn;

		[ParameterAttribute(VariableType.Outgoing, typeof(UnityEngine.AudioSource), Name = "audio")]
		public Variable audioOut;

		[Obvobex.Elrivik.Runtime.ParameterAttribute(Obvobex.Elrivik.Runtime.VariableType.Outgoing, typeof(System.String), Name= "Error Message" )]
		public Variable errorMessage;

		/// <summary>
		/// Registers the Exit and Error outputs the block can fire. In fires Error by name and
		/// calls ActivateTrigger without a name on success.
		/// </summary>
		public override void OnInitializeDefaultData()
		{
			RegisterOutputTrigger( "Exit" );
			RegisterOutputTrigger( "Error" );

		}

		[EntryTriggerAttribute]
		public void In()
		{
			var	vIsNull = (LightProbeGroupIn.Value as UnityEngine.LightProbeGroup) != null;

			if ( !vIsNull )
			{
				errorMessage.Value = "LightProbeGroup is NULL";
				ActivateTrigger("Error");
				return;
			}

			if ( vIsNull == true )
			{
				// The cast cannot fail here because vIsNull has already confirmed the type.
				audioOut.Value = ((UnityEngine.LightProbeGroup)LightProbeGroupIn.Value).audio;
				ActivateTrigger();
				return;
			}


		}
	}
}
