/*
 * Reads the instance ID of a SphereCollider into an int output. When the collider input is
 * missing, of another type, or destroyed, it reports an error instead.
 */
using UnityEngine;
using System;
using Obvobex.Elrivik.Runtime;

namespace Obvobex.Elrivik.UnityEngineBlocks
{
	[ObsoleteAttribute]
	[VisualLogicBlockAttribute("GetInstanceID", "UnityEngine/SphereCollider", ParentName = "[Inherited] SphereCollider Do")]
	[VisualLogicBlockDescriptionAttribute(@"SphereCollider.GetInstanceID()

Input parameters:
 - SphereCollider Instance (SphereCollider)

Output parameters:
 - result (Int32)
")]
	public class SphereColliderGetInstanceIDDo : LogicBlock
	{
		public Variable SphereColliderIn;
		[ParameterAttribute(VariableType.Out, typeof(string), Name = "Error Message")]
		public Variable errorMessage;
		[ParameterAttribute(VariableType.Out, typeof(int), Name = "result")]
		public Variable result;

		public override void OnInitializeDefaultData()
		{
			RegisterOutputTrigger("Exit");
			RegisterOutputTrigger("Error");
		}

		[EntryTriggerAttribute]
		public void In()
		{
			var sphereCollider = SphereColliderIn.Value as SphereCollider;
			if (sphereCollider == null)
			{
				errorMessage.Value = "SphereCollider Instance is NULL";
				ActivateTrigger("Error");
				return;
			}
			// Unity keeps GetInstanceID unique per live object, so comparing two results tells
			// whether two inputs are the same collider.
			result.Value = sphereCollider.GetInstanceID();
			ActivateTrigger();
		}
	}
}
