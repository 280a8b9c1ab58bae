/*
 * Reads angularXDrive from a ConfigurableJoint on the input port into the output port, or sets an
 * error message and activates "Error" when no usable joint arrives.
 */
using System;
using UnityEngine;

namespace Obvobex.Elrivik.UnityEngineBlocks
{
	[Obvobex.Elrivik.Runtime.VisualLogicBlock("angularXDrive", "UnityEngine/ConfigurableJoint", ParentName = "ConfigurableJoint Get")]
	[Obvobex.Elrivik.Runtime.VisualLogicBlockDescription("Return angularXDrive (JointDrive) property of ConfigurableJoint")]
	public class ConfigurableJointangularXDriveGet : Obvobex.Elrivik.Runtime.LogicBlock
	{
		#region Ports

		public Obvobex.Elrivik.Runtime.Variable ConfigurableJointIn;
		public Obvobex.Elrivik.Runtime.Variable angularxdriveOut;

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
		[Obvobex.Elrivik.Runtime.EntryTrigger]
		public void In()
		{
			const bool result = true;
			// `as` gives null for an empty port and for any other type, such as a HingeJoint, and
			// Unity's overloaded != also counts a destroyed joint as null, so each of these takes
			// the Error branch.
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
				// JointDrive is a struct, so the port gets a boxed copy; editing that copy later
				// leaves the joint unchanged.
				angularxdriveOut.Value = configurableJoint.angularXDrive;
				ActivateTrigger();
			}
		}

		#endregion
	}
}
