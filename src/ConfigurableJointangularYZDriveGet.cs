/*
 * Copies the angularYZDrive of the incoming ConfigurableJoint to angularyzdriveOut, or activates
 * "Error" with a message when the input holds no live joint.
 */
using System;
using UnityEngine;

namespace Obvobex.Elrivik.UnityEngineBlocks
{
	[Obvobex.Elrivik.Runtime.VisualLogicBlockDescription("Return angularYZDrive (JointDrive) property of ConfigurableJoint")]
	[Obvobex.Elrivik.Runtime.VisualLogicBlock("angularYZDrive", "UnityEngine/ConfigurableJoint", ParentName = "ConfigurableJoint Get")]
	public class ConfigurableJointangularYZDriveGet : Obvobex.Elrivik.Runtime.LogicBlock
	{
		#region Ports

		public Obvobex.Elrivik.Runtime.Variable ConfigurableJointIn;
		public Obvobex.Elrivik.Runtime.Variable angularyzdriveOut;

		[Obvobex.Elrivik.Runtime.Parameter(Obvobex.Elrivik.Runtime.VariableType.String, typeof(string), Name = "Error Message")]
		public Obvobex.Elrivik.Runtime.Variable errorMessage;

		#endregion

		#region Events
		/// <summary>
		/// Registers the two output triggers; the "Error" name must stay identical to the literal
		/// that In activates.
		/// </summary>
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
			var configurableJoint = ConfigurableJointIn.Value as ConfigurableJoint;
			bool success = configurableJoint != null;
			
			if (!success)
			{
				// The message is stored before the trigger fires so that blocks run from "Error"
				// can read it; angularyzdriveOut is left at its previous value.
				errorMessage.Value = "ConfigurableJoint is NULL";
				ActivateTrigger("Error");
			}
			else
			if (success == result)
			{
				angularyzdriveOut.Value = configurableJoint.angularYZDrive;
				ActivateTrigger();
			}
		}

		#endregion
	}
}
