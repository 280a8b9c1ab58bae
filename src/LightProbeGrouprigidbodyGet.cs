/*
 * Fetches the rigidbody property of a LightProbeGroup into rigidbodyOut for the visual graph. When
 * LightProbeGroupIn does not hold a live group, it sets errorMessage and fires Error instead.
 */
namespace Obvobex.Elrivik.UnityEngineBlocks
{
	using Obvobex.Elrivik.Runtime;
	using UnityEngine;
	using System;

	[VisualLogicBlockAttribute("rigidbody", "UnityEngine/LightProbeGroup", ParentName = "[Inherited] LightProbeGroup Get")]
	[VisualLogicBlockDescriptionAttribute("Return rigidbody (Rigidbody) property of LightProbeGroup")]
	[ObsoleteAttribute]
	public class LightProbeGrouprigidbodyGet : LogicBlock {

		public Variable LightProbeGroupIn;

		[ParameterAttribute(VariableType.Outgoing, typeof(UnityEngine.Rigidbody), Name = "rigidbody")]
		public Variable rigidbodyOut;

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
			// The typed cast result brings in Unity's overloaded null check, so a group destroyed
			// earlier in the scene fails here too.
			var	vIsNull = (LightProbeGroupIn.Value as UnityEngine.LightProbeGroup) != null;

			if ( !vIsNull )
			{
				errorMessage.Value = "LightProbeGroup is NULL";
				ActivateTrigger("Error");
				return;
			}

			if ( vIsNull == true )
			{
				rigidbodyOut.Value = ((UnityEngine.LightProbeGroup)LightProbeGroupIn.Value).rigidbody;
				// The trigger fires after the output is set.
				ActivateTrigger();
				return;
			}


		}
	}
}
