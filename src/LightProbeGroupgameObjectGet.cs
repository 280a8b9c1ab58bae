/*
 * This obsolete logic block returns the gameObject of a LightProbeGroup. Data flows from
 * LightProbeGroupIn through one property read into gameobjectOut, and any failure ends on the
 * Error trigger instead.
 */
namespace Obvobex.Elrivik.UnityEngineBlocks
{
	using Obvobex.Elrivik.Runtime;
	using UnityEngine;
	using System;

	/// <summary>
	/// Because of the Obsolete mark, any code that names this class draws a compiler warning.
	/// </summary>
	[VisualLogicBlockAttribute("gameObject", "UnityEngine/LightProbeGroup", ParentName = "[Inherited] LightProbeGroup Get")]
	[VisualLogicBlockDescriptionAttribute("Return gameObject (GameObject) property of LightProbeGroup")]
	[ObsoleteAttribute]
	public class LightProbeGroupgameObjectGet : LogicBlock {

		public Variable LightProbeGroupIn;

		[ParameterAttribute(VariableType.Outgoing, typeof(UnityEngine.GameObject), Name = "gameObject")]
		public Variable gameobjectOut;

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
				// The cast here cannot fail, since vIsNull has already confirmed a
				// LightProbeGroup.
				gameobjectOut.Value = ((UnityEngine.LightProbeGroup)LightProbeGroupIn.Value).gameObject;
				ActivateTrigger();
				return;
			}


		}
	}
}
