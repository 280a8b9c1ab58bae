/*
 * Reads guiText off a LightProbeGroup for the visual graph. If LightProbeGroupIn holds a live
 * group, it publishes the value on guitextOut; otherwise it writes the error text and fires Error.
 */
namespace Obvobex.Elrivik.UnityEngineBlocks
{
	using Obvobex.Elrivik.Runtime;
	using UnityEngine;
	using System;

	[VisualLogicBlockAttribute("guiText", "UnityEngine/LightProbeGroup", ParentName = "[Inherited] LightProbeGroup Get")]
	[VisualLogicBlockDescriptionAttribute("Return guiText (GUIText) property of LightProbeGroup")]
	[ObsoleteAttribute]
	public class LightProbeGroupguiTextGet : LogicBlock {

		/// <summary>
		/// This is the input slot. In accepts only a LightProbeGroup here, and anything else counts
		/// as null.
		/// </summary>
		public Variable LightProbeGroupIn;

		[ParameterAttribute(VariableType.Outgoing, typeof(UnityEngine.GUIText), Name = "guiText")]
		public Variable guitextOut;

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
				// The message text is fixed and does not say whether the input was empty,
				// wrong-typed or destroyed.
				errorMessage.Value = "LightProbeGroup is NULL";
				ActivateTrigger("Error");
				return;
			}

			if ( vIsNull == true )
			{
				guitextOut.Value = ((UnityEngine.LightProbeGroup)LightProbeGroupIn.Value).guiText;
				ActivateTrigger();
				return;
			}


		}
	}
}
