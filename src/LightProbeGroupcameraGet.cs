/*
 * This graph block fetches the camera property from a LightProbeGroup and exposes it on cameraOut.
 * If the group is missing, it reports that through errorMessage and the Error trigger.
 */
namespace Obvobex.Elrivik.UnityEngineBlocks
{
	using Obvobex.Elrivik.Runtime;
	using UnityEngine;
	using System;

	[VisualLogicBlockAttribute("camera", "UnityEngine/LightProbeGroup", ParentName = "[Inherited] LightProbeGroup Get")]
	[VisualLogicBlockDescriptionAttribute("Return camera (Camera) property of LightProbeGroup")]
	[ObsoleteAttribute]
	public class LightProbeGroupcameraGet : LogicBlock {

		public Variable LightProbeGroupIn;

		public Variable cameraOut;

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
			// vIsNull is true only when the input is a LightProbeGroup that Unity still treats as
			// alive, so the first branch handles every other case.
			var	vIsNull = (LightProbeGroupIn.Value as UnityEngine.LightProbeGroup) != null;

			if ( !vIsNull )
			{
				errorMessage.Value = "LightProbeGroup is NULL";
				ActivateTrigger("Error");
				return;
			}

			if ( vIsNull == true )
			{
				cameraOut.Value = ((UnityEngine.LightProbeGroup)LightProbeGroupIn.Value).camera;
				ActivateTrigger();
				return;
			}


		}
	}
}
