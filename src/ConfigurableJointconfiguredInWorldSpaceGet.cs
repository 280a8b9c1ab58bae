/*
 * Reports whether the incoming ConfigurableJoint has configuredInWorldSpace set, writing the bool
 * to configuredinworldspaceOut, or activates "Error" with a message when there is no joint.
 */
using System;
using UnityEngine;

namespace Obvobex.Elrivik.UnityEngineBlocks
{
	[Obvobex.Elrivik.Runtime.VisualLogicBlock("configuredInWorldSpace", "UnityEngine/ConfigurableJoint", ParentName = "ConfigurableJoint Get")]
	[Obvobex.Elrivik.Runtime.VisualLogicBlockDescription("Return configuredInWorldSpace (Boolean) property of ConfigurableJoint")]
	public class ConfigurableJointconfiguredInWorldSpaceGet : Obvobex.Elrivik.Runtime.LogicBlock
	{
		#region Ports

		public Obvobex.Elrivik.Runtime.Variable ConfigurableJointIn;
		public Obvobex.Elrivik.Runtime.Variable configuredinworldspaceOut;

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
			// `as` turns both an empty port and a non-ConfigurableJoint value into null, and
			// Unity's != treats a destroyed component as null too, so all of these lead to
			// "Error".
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
				// The bool is boxed into the port before the trigger fires, so blocks run from it
				// read the current value.
				configuredinworldspaceOut.Value = configurableJoint.configuredInWorldSpace;
				ActivateTrigger();
			}
		}

		#endregion
	}
}
