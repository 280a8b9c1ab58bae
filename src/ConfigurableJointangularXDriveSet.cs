/*
 * Writes the JointDrive from angularXDriveIn into the angularXDrive of the joint on
 * ConfigurableJointIn, then passes the same joint on, or reports "Error" when the joint input is
 * missing.
 */
using System;
using UnityEngine;

namespace Obvobex.Elrivik.UnityEngineBlocks
{
	[Obvobex.Elrivik.Runtime.VisualLogicBlockDescription("Sets angularXDrive (JointDrive) property of ConfigurableJoint")]
	[Obvobex.Elrivik.Runtime.VisualLogicBlock("angularXDrive", "UnityEngine/ConfigurableJoint", ParentName = "ConfigurableJoint Set")]
	public class ConfigurableJointangularXDriveSet : Obvobex.Elrivik.Runtime.LogicBlock
	{
		#region Ports

		public Obvobex.Elrivik.Runtime.Variable ConfigurableJointIn;
		public Obvobex.Elrivik.Runtime.Variable angularXDriveIn;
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
				// The unboxing cast needs exactly a boxed JointDrive: a null value throws
				// NullReferenceException and any other type throws InvalidCastException, and
				// neither reaches the Error trigger.
				configurableJoint.angularXDrive = (JointDrive)angularXDriveIn.Value;
				// The same joint reference goes out, so further Set blocks can be chained on one
				// joint.
				ConfigurableJointOut.Value = configurableJoint;
				ActivateTrigger();
			}
		}

		#endregion
	}
}
