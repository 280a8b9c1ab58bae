/*
 * Reads the animation value of a SphereCollider given on SphereColliderIn and publishes it on
 * animationOut. OnInitializeDefaultData registers the Exit and Error triggers. In sends Error with
 * a message when no collider arrives; otherwise it copies the value and continues. The Obsolete
 * mark makes any reference to the class raise a compiler warning.
 */
using System;
using Obvobex.Elrivik.Runtime;
using UnityEngine;

namespace Obvobex.Elrivik.UnityEngineBlocks
{
	[VisualLogicBlockDescriptionAttribute("Return animation (Animation) property of SphereCollider")]
	[Obsolete]
	[VisualLogicBlockAttribute("animation", "UnityEngine/SphereCollider", ParentName = "[Inherited] SphereCollider Get")]
	public class SphereCollideranimationGet : LogicBlock {

		#region Parameters
		public Variable SphereColliderIn;
		[ParameterAttribute(VariableType.Output, typeof (Animation), Name = "animation")]
		public Variable animationOut;
		[ParameterAttribute(VariableType.Output, typeof (String), Name = "Error Message")]
		public Variable errorMessage;
		#endregion

		public override void OnInitializeDefaultData()
		{
			RegisterOutputTrigger("Exit");
			RegisterOutputTrigger("Error");

		}

		#region Entry Triggers
		[EntryTriggerAttribute]
		public void In() 
		{
			bool boolVal = true;

			// The as-cast gives null both for an empty input and for a value of another type, so
			// both cases end on the Error path.
			var SphereColliderTypedVarIn = SphereColliderIn.Value as SphereCollider;
			
			bool cond = SphereColliderTypedVarIn != null;
			if(cond == false)
			{
				errorMessage.Value = "SphereCollider is NULL";
				ActivateTrigger("Error");
				return;
			}
			
			if(cond == boolVal)
			{
				animationOut.Value = SphereColliderTypedVarIn.animation;
				
				ActivateTrigger();
				return;
			
			}
			
			
		}
		#endregion
	}
}
