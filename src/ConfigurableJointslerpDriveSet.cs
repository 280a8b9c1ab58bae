/*
 * Replaces the slerpDrive of the incoming ConfigurableJoint with the JointDrive on slerpDriveIn
 * and forwards the joint, or activates "Error" with a message when the joint is absent.
 */
using System;
using UnityEngine;

namespace Obvobex.Elrivik.UnityEngineBlocks
{
	[Obvobex.Elrivik.Runtime.VisualLogicBlock("slerpDrive", "UnityEngine/ConfigurableJoint", ParentName = "ConfigurableJoint Set")]
	[Obvobex.Elrivik.Runtime.VisualLogicBlockDescription("Sets slerpDrive (JointDrive) property of ConfigurableJoint")]
	public class ConfigurableJointslerpDriveSet : Obvobex.Elrivik.Runtime.LogicBlock
	{
		#region Ports

		public Obvobex.Elrivik.Runtime.Variable ConfigurableJointIn;
		public Obvobex.Elrivik.Runtime.Variable slerpDriveIn;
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
				// The cast unboxes a JointDrive, so an empty or differently typed input throws
				// instead of activating "Error"; the whole struct is replaced, not single fields.
				configurableJoint.slerpDrive = (JointDrive)slerpDriveIn.Value;
				// The same joint instance goes out, so chained blocks act on the joint just
				// changed.
				ConfigurableJointOut.Value = configurableJoint;
				ActivateTrigger();
			}
		}

		#endregion
	}
}
