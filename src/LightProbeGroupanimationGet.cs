/*
 * Reads the animation property of a LightProbeGroup for a visual logic graph. In checks
 * LightProbeGroupIn, then either copies the property to animationOut and fires the unnamed
 * trigger, or sets errorMessage and fires Error.
 */
namespace Obvobex.Elrivik.UnityEngineBlocks
{
	using Obvobex.Elrivik.Runtime;
	using UnityEngine;
	using System;

	[VisualLogicBlockAttribute("animation", "UnityEngine/LightProbeGroup", ParentName = "[Inherited] LightProbeGroup Get")]
	[VisualLogicBlockDescriptionAttribute("Return animation (Animation) property of LightProbeGroup")]
	[ObsoleteAttribute]
	public class LightProbeGroupanimationGet : LogicBlock {

		public Variable LightProbeGroupIn;

		[ParameterAttribute(VariableType.Outgoing, typeof(UnityEngine.Animation), Name = "animation")]
		public Variable animationOut;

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
			// Three inputs make vIsNull false: a null input, a value of another type, and a
			// destroyed Unity object. The as cast rejects the first two, and Unity's null
			// comparison rejects the third.
			var	vIsNull = (LightProbeGroupIn.Value as UnityEngine.LightProbeGroup) != null;

			if ( !vIsNull )
			{
				errorMessage.Value = "LightProbeGroup is NULL";
				ActivateTrigger("Error");
				return;
			}

			if ( vIsNull == true )
			{
				animationOut.Value = ((UnityEngine.LightProbeGroup)LightProbeGroupIn.Value).animation;
				ActivateTrigger();
				return;
			}


		}
	}
}
