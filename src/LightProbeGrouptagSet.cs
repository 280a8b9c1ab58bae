/*
 * Writes tagIn into the tag of the LightProbeGroup in LightProbeGroupIn. It then passes that same
 * object on through LightProbeGroupOut so later blocks can keep working on it; a missing group
 * goes to Error instead.
 */
namespace Obvobex.Elrivik.UnityEngineBlocks
{
	using Obvobex.Elrivik.Runtime;
	using UnityEngine;
	using System;

	[VisualLogicBlockAttribute("tag", "UnityEngine/LightProbeGroup", ParentName = "[Inherited] LightProbeGroup Set")]
	[VisualLogicBlockDescriptionAttribute("Sets tag (String) property of LightProbeGroup")]
	[ObsoleteAttribute]
	public class LightProbeGrouptagSet : LogicBlock {

		public Variable LightProbeGroupIn;

		[ParameterAttribute(VariableType.Incoming, typeof(System.String), Name = "tag")]
		public Variable tagIn;

		public Variable LightProbeGroupOut;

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
				errorMessage.Value = "LightProbeGroup is NULL";
				ActivateTrigger("Error");
				return;
			}

			if ( vIsNull == true )
			{
				((UnityEngine.LightProbeGroup)LightProbeGroupIn.Value).tag = (System.String)tagIn.Value;
				// This runs only after the tag write has succeeded. A non-string tagIn makes the
				// cast above throw InvalidCastException, so neither the output nor the trigger is
				// reached.
				LightProbeGroupOut.Value = LightProbeGroupIn.Value;
				ActivateTrigger();
				return;
			}


		}
	}
}
