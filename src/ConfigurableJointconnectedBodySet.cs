/*
 * Assigns the Rigidbody from connectedBodyIn as the connectedBody of the incoming
 * ConfigurableJoint and forwards the joint, or activates "Error" with a message when the joint is
 * absent.
 */
using System;
using UnityEngine;

namespace Obvobex.Elrivik.UnityEngineBlocks
{
	[Obvobex.Elrivik.Runtime.VisualLogicBlock("connectedBody", "UnityEngine/ConfigurableJoint", ParentName = "[Inherited] ConfigurableJoint Set")]
	[Obvobex.Elrivik.Runtime.VisualLogicBlockDescription("Sets connectedBody (Rigidbody) property of ConfigurableJoint")]
	public class ConfigurableJointconnectedBodySet : Obvobex.Elrivik.Runtime.LogicBlock
	{
		#region Ports

		public Obvobex.Elrivik.Runtime.Variable ConfigurableJointIn;
		public Obvobex.Elrivik.Runtime.Variable connectedBodyIn;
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
				// This is a reference cast: a null value passes through and clears the body, while
				// a value of another type, such as a Transform, throws InvalidCastException rather
				// than reaching "Error".
				configurableJoint.connectedBody = (Rigidbody)connectedBodyIn.Value;
				// The joint reference itself goes out, so chained Set blocks keep working on this
				// joint.
				ConfigurableJointOut.Value = configurableJoint;
				ActivateTrigger();
			}
		}

		#endregion
	}
}
