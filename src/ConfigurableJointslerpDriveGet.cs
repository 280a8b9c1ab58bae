/*
 * Copies the slerpDrive of the incoming ConfigurableJoint to slerpdriveOut, or stores a message
 * and activates "Error" when the input holds no live joint.
 */
using System;
using UnityEngine;

namespace Obvobex.Elrivik.UnityEngineBlocks
{
	[Obvobex.Elrivik.Runtime.VisualLogicBlock("slerpDrive", "UnityEngine/ConfigurableJoint", ParentName = "ConfigurableJoint Get")]
	[Obvobex.Elrivik.Runtime.VisualLogicBlockDescription("Return slerpDrive (JointDrive) property of ConfigurableJoint")]
	public class ConfigurableJointslerpDriveGet : Obvobex.Elrivik.Runtime.LogicBlock
	{
		#region Ports

		public Obvobex.Elrivik.Runtime.Variable ConfigurableJointIn;
		public Obvobex.Elrivik.Runtime.Variable slerpdriveOut;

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
			var configurableJoint = ConfigurableJointIn.Value as ConfigurableJoint;
			bool success = configurableJoint != null;
			
			if (!success)
			{
				// Both an empty port and a value that is not a ConfigurableJoint end here, since
				// `as` maps each to null.
				errorMessage.Value = "ConfigurableJoint is NULL";
				ActivateTrigger("Error");
			}
			else
			if (success == result)
			{
				// The port receives a boxed copy of the JointDrive struct, so changing it does not
				// touch the joint until a Set block writes it back.
				slerpdriveOut.Value = configurableJoint.slerpDrive;
				ActivateTrigger();
			}
		}

		#endregion
	}
}
