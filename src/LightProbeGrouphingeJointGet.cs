/*
 * Gets the hingeJoint property of the LightProbeGroup passed in LightProbeGroupIn and hands it to
 * hingejointOut. When no valid group is given, it falls back to errorMessage and the Error output.
 */
namespace Obvobex.Elrivik.UnityEngineBlocks
{
	using Obvobex.Elrivik.Runtime;
	using UnityEngine;
	using System;

	[VisualLogicBlockAttribute("hingeJoint", "UnityEngine/LightProbeGroup", ParentName = "[Inherited] LightProbeGroup Get")]
	[VisualLogicBlockDescriptionAttribute("Return hingeJoint (HingeJoint) property of LightProbeGroup")]
	[ObsoleteAttribute]
	public class LightProbeGrouphingeJointGet : LogicBlock {

		public Variable LightProbeGroupIn;

		[ParameterAttribute(VariableType.Outgoing, typeof(UnityEngine.HingeJoint), Name = "hingeJoint")]
		public Variable hingejointOut;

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
				// The value is assigned before the trigger fires.
				hingejointOut.Value = ((UnityEngine.LightProbeGroup)LightProbeGroupIn.Value).hingeJoint;
				ActivateTrigger();
				return;
			}


		}
	}
}
