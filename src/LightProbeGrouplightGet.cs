/*
 * Returns the light property of a LightProbeGroup to the graph. In is the only entry, and there
 * are two exits: the unnamed success trigger and Error.
 */
namespace Obvobex.Elrivik.UnityEngineBlocks
{
	using Obvobex.Elrivik.Runtime;
	using UnityEngine;
	using System;

	[VisualLogicBlockAttribute("light", "UnityEngine/LightProbeGroup", ParentName = "[Inherited] LightProbeGroup Get")]
	[VisualLogicBlockDescriptionAttribute("Return light (Light) property of LightProbeGroup")]
	[ObsoleteAttribute]
	public class LightProbeGrouplightGet : LogicBlock {

		public Variable LightProbeGroupIn;

		[ParameterAttribute(VariableType.Outgoing, typeof(UnityEngine.Light), Name = "light")]
		public Variable lightOut;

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
			// For example, an empty input, a Light object or a destroyed LightProbeGroup each give
			// false here and take the Error branch.
			var	vIsNull = (LightProbeGroupIn.Value as UnityEngine.LightProbeGroup) != null;

			if ( !vIsNull )
			{
				errorMessage.Value = "LightProbeGroup is NULL";
				ActivateTrigger("Error");
				return;
			}

			if ( vIsNull == true )
			{
				// lightOut gets the getter's result with no further check before the trigger
				// fires.
				lightOut.Value = ((UnityEngine.LightProbeGroup)LightProbeGroupIn.Value).light;
				ActivateTrigger();
				return;
			}


		}
	}
}
