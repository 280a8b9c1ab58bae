/*
 * Assigns the JointDrive on angularYZDriveIn to the angularYZDrive of the incoming
 * ConfigurableJoint and forwards the joint, or activates "Error" when the joint is absent.
 */
using System;
using UnityEngine;

namespace Obvobex.Elrivik.UnityEngineBlocks
{
	[Obvobex.Elrivik.Runtime.VisualLogicBlockDescription("Sets angularYZDrive (JointDrive) property of ConfigurableJoint")]
	[Obvobex.Elrivik.Runtime.VisualLogicBlock("angularYZDrive", "UnityEngine/ConfigurableJoint", ParentName = "ConfigurableJoint Set")]
	public class ConfigurableJointangularYZDriveSet : Obvobex.Elrivik.Runtime.LogicBlock
	{
		#region Ports

		public Obvobex.Elrivik.Runtime.Variable ConfigurableJointIn;
		public Obvobex.Elrivik.Runtime.Variable angularYZDriveIn;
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
			// Only the joint is checked; the drive input is not, so a bad drive value fails at the
			// cast below instead of reaching "Error".
			bool success = configurableJoint != null;
			
			if (!success)
			{
				errorMessage.Value = "ConfigurableJoint is NULL";
				ActivateTrigger("Error");
			}
			else
			if (success == result)
			{
				// The whole struct is replaced at once, so fields not meant to change must already
				// hold the joint's current values, for example as read by
				// ConfigurableJointangularYZDriveGet.
				configurableJoint.angularYZDrive = (JointDrive)angularYZDriveIn.Value;
				ConfigurableJointOut.Value = configurableJoint;
				ActivateTrigger();
			}
		}

		#endregion
	}
}
