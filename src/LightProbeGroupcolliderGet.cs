/*
 * Wraps the LightProbeGroup.collider getter as an obsolete visual block with one entry, In, and
 * two registered outputs, Exit and Error.
 */
namespace Obvobex.Elrivik.UnityEngineBlocks
{
	using Obvobex.Elrivik.Runtime;
	using UnityEngine;
	using System;

	[VisualLogicBlockAttribute("collider", "UnityEngine/LightProbeGroup", ParentName = "[Inherited] LightProbeGroup Get")]
	[VisualLogicBlockDescriptionAttribute("Return collider (Collider) property of LightProbeGroup")]
	[ObsoleteAttribute]
	public class LightProbeGroupcolliderGet : LogicBlock {

		public Variable LightProbeGroupIn;

		[ParameterAttribute(VariableType.Outgoing, typeof(UnityEngine.Collider), Name = "collider")]
		public Variable colliderOut;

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

			// On the failure path, a fixed message goes to errorMessage before Error fires, so
			// blocks wired after Error can read it. The same text covers a wrong-typed input.
			if ( !vIsNull )
			{
				errorMessage.Value = "LightProbeGroup is NULL";
				ActivateTrigger("Error");
				return;
			}

			if ( vIsNull == true )
			{
				// The output is written before ActivateTrigger, so the next block sees the new
				// value.
				colliderOut.Value = ((UnityEngine.LightProbeGroup)LightProbeGroupIn.Value).collider;
				ActivateTrigger();
				return;
			}


		}
	}
}
