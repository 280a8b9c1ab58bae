/*
 * Sets projectionMode on the incoming ConfigurableJoint from projectionModeIn and forwards the
 * joint, or activates "Error" with a message when the joint is missing.
 */
using System;
using UnityEngine;

namespace Obvobex.Elrivik.UnityEngineBlocks
{
	[Obvobex.Elrivik.Runtime.VisualLogicBlock("projectionMode", "UnityEngine/ConfigurableJoint", ParentName = "ConfigurableJoint Set")]
	[Obvobex.Elrivik.Runtime.VisualLogicBlockDescription("Sets projectionMode (JointProjectionMode) property of ConfigurableJoint")]
	public class ConfigurableJointprojectionModeSet : Obvobex.Elrivik.Runtime.LogicBlock
	{
		#region Ports

		public Obvobex.Elrivik.Runtime.Variable ConfigurableJointIn;
		public Obvobex.Elrivik.Runtime.Variable projectionModeIn;
		public Obvobex.Elrivik.Runtime.Variable ConfigurableJointOut;

		[Obvobex.Elrivik.Runtime.Parameter(Obvobex.Elrivik.Runtime.VariableType.String, typeof(string), Name = "Error Message")]
		public Obvobex.Elrivik.Runtime.Variable errorMessage;

		#endregion

		#region Events
		public override void OnInitializeDefaultData ()
		{
			base.RegisterOutputTrigger("Exit");
			base.RegisterOutputTrigger("Error");
		}

		/// <summary>
		/// Is called when Trigger Entry is made
		/// </summary>
		[Obvobex.Elrivik.Runtime.EntryTriggerAttribute]
		public void In()
		{
			const bool result = true;
			var configurableJoint = ConfigurableJointIn.Value as ConfigurableJoint;
			bool success = configurableJoint != null;
			
			if (!success)
			{
				errorMessage.Value = "ConfigurableJoint is NULL";
				ActivateTrigger("Error");
			}
			else
			if (success == result)
			{
				// The unboxing cast needs a boxed JointProjectionMode or a boxed value of its
				// underlying integer type; a string such as "None" throws InvalidCastException and
				// a null value throws NullReferenceException, and neither reaches "Error".
				configurableJoint.projectionMode = (JointProjectionMode)projectionModeIn.Value;
				// The joint is forwarded after the write, so the next block sees the updated mode.
				ConfigurableJointOut.Value = configurableJoint;
				ActivateTrigger();
			}
		}

		#endregion
	}
}
