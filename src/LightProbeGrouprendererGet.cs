/*
 * This obsolete logic block gives the renderer of a LightProbeGroup. The entry validates
 * LightProbeGroupIn, then writes either rendererOut or the error text, and fires exactly one
 * output.
 */
namespace Obvobex.Elrivik.UnityEngineBlocks
{
	using Obvobex.Elrivik.Runtime;
	using UnityEngine;
	using System;

	[VisualLogicBlockAttribute("renderer", "UnityEngine/LightProbeGroup", ParentName = "[Inherited] LightProbeGroup Get")]
	[VisualLogicBlockDescriptionAttribute("Return renderer (Renderer) property of LightProbeGroup")]
	[ObsoleteAttribute]
	public class LightProbeGrouprendererGet : LogicBlock {

		public Variable LightProbeGroupIn;

		[ParameterAttribute(VariableType.Outgoing, typeof(UnityEngine.Renderer), Name = "renderer")]
		public Variable rendererOut;

		[Obvobex.Elrivik.Runtime.ParameterAttribute(Obvobex.Elrivik.Runtime.VariableType.Outgoing, typeof(System.String), Name= "Error Message" )]
		public Variable errorMessage;

		public override void OnInitializeDefaultData()
		{
			// Exit and Error are declared here. In later fires Error by that name and reports the
			// success result through the unnamed call.
			RegisterOutputTrigger( "Exit" );
			RegisterOutputTrigger( "Error" );

		}

		[EntryTriggerAttribute]
		public void In()
		{
			var	vIsNull = (LightProbeGroupIn.Value as UnityEngine.LightProbeGroup) != null;

			if ( !vIsNull )
			{
				// The same message is used whatever made the check fail.
				errorMessage.Value = "LightProbeGroup is NULL";
				ActivateTrigger("Error");
				return;
			}

			if ( vIsNull == true )
			{
				rendererOut.Value = ((UnityEngine.LightProbeGroup)LightProbeGroupIn.Value).renderer;
				ActivateTrigger();
				return;
			}


		}
	}
}
