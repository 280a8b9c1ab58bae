/*
 * This obsolete block reads networkView from a LightProbeGroup along one path. It first checks the
 * type and liveness of LightProbeGroupIn, then either copies the property to networkviewOut or
 * reports the error.
 */
namespace Obvobex.Elrivik.UnityEngineBlocks
{
	using Obvobex.Elrivik.Runtime;
	using UnityEngine;
	using System;

	[VisualLogicBlockAttribute("networkView", "UnityEngine/LightProbeGroup", ParentName = "[Inherited] LightProbeGroup Get")]
	[VisualLogicBlockDescriptionAttribute("Return networkView (NetworkView) property of LightProbeGroup")]
	[ObsoleteAttribute]
	public class LightProbeGroupnetworkViewGet : LogicBlock {

		public Variable LightProbeGroupIn;

		/// <summary>
		/// This outgoing slot is typed as NetworkView and shown under the name networkView.
		/// </summary>
		[ParameterAttribute(VariableType.Outgoing, typeof(UnityEngine.NetworkView), Name = "networkView")]
		public Variable networkviewOut;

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

			// Any input that is not a live LightProbeGroup ends here, with the fixed message and
			// the Error output.
			if ( !vIsNull )
			{
				errorMessage.Value = "LightProbeGroup is NULL";
				ActivateTrigger("Error");
				return;
			}

			if ( vIsNull == true )
			{
				networkviewOut.Value = ((UnityEngine.LightProbeGroup)LightProbeGroupIn.Value).networkView;
				ActivateTrigger();
				return;
			}


		}
	}
}
