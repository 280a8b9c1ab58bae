/*
 * Reads connectedBody, inherited from Joint, off the incoming ConfigurableJoint into
 * connectedbodyOut, or activates "Error" with a message when no joint is given.
 */
using System;
using UnityEngine;

namespace Obvobex.Elrivik.UnityEngineBlocks
{
	[Obvobex.Elrivik.Runtime.VisualLogicBlock("connectedBody", "UnityEngine/ConfigurableJoint", ParentName = "[Inherited] ConfigurableJoint Get")]
	[Obvobex.Elrivik.Runtime.VisualLogicBlockDescription("Return connectedBody (Rigidbody) property of ConfigurableJoint")]
	public class ConfigurableJointconnectedBodyGet : Obvobex.Elrivik.Runtime.LogicBlock
	{
		#region Ports

		public Obvobex.Elrivik.Runtime.Variable ConfigurableJointIn;
		public Obvobex.Elrivik.Runtime.Variable connectedbodyOut;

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
				// Only the joint can cause this branch; the message is written first so that
				// blocks run from "Error" can read it.
				errorMessage.Value = "ConfigurableJoint is NULL";
				ActivateTrigger("Error");
			}
			else
			if (success == result)
			{
				// A null connectedBody is a normal result here, since a joint without one is
				// attached to the world; it is passed on and this branch still runs.
				connectedbodyOut.Value = configurableJoint.connectedBody;
				ActivateTrigger();
			}
		}

		#endregion
	}
}
