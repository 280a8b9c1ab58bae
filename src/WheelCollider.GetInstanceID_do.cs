/*
 * Returns the Unity instance ID of the WheelCollider held in WheelColliderIn as an int in result,
 * then fires the success trigger. A null, destroyed or non-WheelCollider input instead sets
 * errorMessage to "WheelCollider Instance is NULL" and fires "Error". The class is marked
 * obsolete, so the compiler warns where other code uses it.
 */
using System;
using Obvobex.Elrivik;
using Obvobex.Elrivik.Runtime;
using UnityEngine;
using Obvobex.Elrivik.UnityEngineBlocks;

namespace Obvobex.Elrivik.UnityEngineBlocks
{
	[ObsoleteAttribute]
	[VisualLogicBlockDescriptionAttribute("WheelCollider.GetInstanceID()\r\n\r\nInput parameters:\r\n - WheelCollider Instance (WheelCollider)\r\n\r\nOutput parameters:\r\n - result (Int32)\r\n")]
    [VisualLogicBlock("GetInstanceID", "UnityEngine/WheelCollider", ParentName = "[Inherited] WheelCollider Do")]
    public class WheelColliderGetInstanceIDDo : LogicBlock
    {
		public Variable WheelColliderIn;
		[ParameterAttribute(VariableType.Out, typeof(string), (string)null, (bool)false, false, Name = "Error Message")]
		public Variable errorMessage;
		[ParameterAttribute(VariableType.Out, typeof(int), (string)null, (bool)false, false, Name = "result")]
		public Variable result;
		
		public override void OnInitializeDefaultData()
		{
			this.RegisterOutputTrigger("Exit");
			this.RegisterOutputTrigger("Error");
		}
		
		[EntryTriggerAttribute]
		public void In()
		{
			// The as cast turns any other type into null, and Unity's == treats destroyed objects
			// as null, so all of these take the Error branch below.
			var WheelColliderInVarible = WheelColliderIn.Value as UnityEngine.WheelCollider;
			if (WheelColliderInVarible == null)
			{
				errorMessage.Value = "WheelCollider Instance is NULL";
				this.ActivateTrigger("Error");
				return;
			}

			// GetInstanceID gives each live Unity object a distinct int, so equal results mean the
			// same object.
			result.Value = WheelColliderInVarible.GetInstanceID();
			this.ActivateTrigger();
		}
	}
}
