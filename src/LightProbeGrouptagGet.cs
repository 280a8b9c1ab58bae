/*
 * Reads the tag string of a LightProbeGroup and outputs it on tagOut. When the input is not a live
 * LightProbeGroup, it reports through errorMessage and Error.
 */
namespace Obvobex.Elrivik.UnityEngineBlocks
{
	using Obvobex.Elrivik.Runtime;
	using UnityEngine;
	using System;

	[VisualLogicBlockAttribute("tag", "UnityEngine/LightProbeGroup", ParentName = "[Inherited] LightProbeGroup Get")]
	[VisualLogicBlockDescriptionAttribute("Return tag (String) property of LightProbeGroup")]
	[ObsoleteAttribute]
	public class LightProbeGrouptagGet : LogicBlock {

		public Variable LightProbeGroupIn;

		/// <summary>
		/// This outgoing string slot is written only on the success path, so after an error it
		/// keeps its last value.
		/// </summary>
		[ParameterAttribute(VariableType.Outgoing, typeof(System.String), Name = "tag")]
		public Variable tagOut;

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
			var	vIsNull = (LightProbeGroupIn.Value as UnityEngine.LightProbeGroup) != null;

			if ( !vIsNull )
			{
				// Returning after Error keeps the tag read from running on a null group.
				errorMessage.Value = "LightProbeGroup is NULL";
				ActivateTrigger("Error");
				return;
			}

			if ( vIsNull == true )
			{
				tagOut.Value = ((UnityEngine.LightProbeGroup)LightProbeGroupIn.Value).tag;
				ActivateTrigger();
				return;
			}


		}
	}
}
