/*
 * Copies the JointProjectionMode of the incoming ConfigurableJoint to projectionmodeOut, or
 * activates "Error" with a message when there is no usable joint.
 */
using System;
using UnityEngine;

namespace Obvobex.Elrivik.UnityEngineBlocks
{
	[Obvobex.Elrivik.Runtime.VisualLogicBlock("projectionMode", "UnityEngine/ConfigurableJoint", ParentName = "ConfigurableJoint Get")]
	[Obvobex.Elrivik.Runtime.VisualLogicBlockDescription("Return projectionMode (JointProjectionMode) property of ConfigurableJoint")]
	public class ConfigurableJointprojectionModeGet : Obvobex.Elrivik.Runtime.LogicBlock
	{
		#region Ports

		public Obvobex.Elrivik.Runtime.Variable ConfigurableJointIn;
		public Obvobex.Elrivik.Runtime.Variable projectionmodeOut;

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
			// `as` yields null for an empty port or a different type, and Unity's != overload also
			// treats a destroyed joint as null, sending all of these to "Error".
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
				// The enum value is boxed into the port before the trigger fires, so blocks run
				// from it see the current mode.
				projectionmodeOut.Value = configurableJoint.projectionMode;
				ActivateTrigger();
			}
		}

		#endregion
	}
}
