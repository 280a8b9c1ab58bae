/*
 * Exposes LightProbeGroup.guiTexture through an obsolete graph block. Its single entry, In, either
 * writes guitextureOut or reports a missing group.
 */
namespace Obvobex.Elrivik.UnityEngineBlocks
{
	using Obvobex.Elrivik.Runtime;
	using UnityEngine;
	using System;

	[VisualLogicBlockAttribute("guiTexture", "UnityEngine/LightProbeGroup", ParentName = "[Inherited] LightProbeGroup Get")]
	[VisualLogicBlockDescriptionAttribute("Return guiTexture (GUITexture) property of LightProbeGroup")]
	[ObsoleteAttribute]
	public class LightProbeGroupguiTextureGet : LogicBlock {

		public Variable LightProbeGroupIn;

		[ParameterAttribute(VariableType.Outgoing, typeof(UnityEngine.GUITexture), Name = "guiTexture")]
		public Variable guitextureOut;

		/// <summary>
		/// errorMessage is written only on the failure path, so a successful run leaves its
		/// previous content in place.
		/// </summary>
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

			// Returning right after Error fires means guitextureOut is not touched and no success
			// trigger follows.
			if ( !vIsNull )
			{
				errorMessage.Value = "LightProbeGroup is NULL";
				ActivateTrigger("Error");
				return;
			}

			if ( vIsNull == true )
			{
				guitextureOut.Value = ((UnityEngine.LightProbeGroup)LightProbeGroupIn.Value).guiTexture;
				ActivateTrigger();
				// This return ends the entry after one trigger, so no path fires both.
				return;
			}


		}
	}
}
