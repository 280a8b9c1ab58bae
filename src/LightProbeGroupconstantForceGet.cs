/*
 * Supplies a LightProbeGroup's constantForce to the graph. The In entry validates
 * LightProbeGroupIn and then sets constantforceOut; if validation fails, it uses errorMessage and
 * the Error trigger.
 */
namespace Obvobex.Elrivik.UnityEngineBlocks
{
	using Obvobex.Elrivik.Runtime;
	using UnityEngine;
	using System;

	[VisualLogicBlockAttribute("constantForce", "UnityEngine/LightProbeGroup", ParentName = "[Inherited] LightProbeGroup Get")]
	[VisualLogicBlockDescriptionAttribute("Return constantForce (ConstantForce) property of LightProbeGroup")]
	[ObsoleteAttribute]
	public class LightProbeGroupconstantForceGet : LogicBlock {

		public Variable LightProbeGroupIn;

		[ParameterAttribute(VariableType.Outgoing, typeof(UnityEngine.ConstantForce), Name = "constantForce")]
		public Variable constantforceOut;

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
			// The cast result is typed as a Unity object, so != uses Unity's overloaded
			// comparison, which also treats a destroyed component as null.
			var	vIsNull = (LightProbeGroupIn.Value as UnityEngine.LightProbeGroup) != null;

			if ( !vIsNull )
			{
				errorMessage.Value = "LightProbeGroup is NULL";
				ActivateTrigger("Error");
				return;
			}

			// This is reached only when the first branch did not return, so the test always
			// passes.
			if ( vIsNull == true )
			{
				constantforceOut.Value = ((UnityEngine.LightProbeGroup)LightProbeGroupIn.Value).constantForce;
				ActivateTrigger();
				return;
			}


		}
	}
}
