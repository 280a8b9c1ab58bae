/*
 * Sets projectionAngle on the incoming ConfigurableJoint from projectionAngleIn and forwards the
 * joint, or activates "Error" with a message when the joint is missing.
 */
using System;
using UnityEngine;

namespace Obvobex.Elrivik.UnityEngineBlocks
{
	[Obvobex.Elrivik.Runtime.VisualLogicBlockDescription("Sets projectionAngle (Single) property of ConfigurableJoint")]
	[Obvobex.Elrivik.Runtime.VisualLogicBlock("projectionAngle", "UnityEngine/ConfigurableJoint", ParentName = "ConfigurableJoint Set")]
	public class ConfigurableJointprojectionAngleSet : Obvobex.Elrivik.Runtime.LogicBlock
	{
		#region Ports

		public Obvobex.Elrivik.Runtime.Variable ConfigurableJointIn;
		public Obvobex.Elrivik.Runtime.Variable projectionAngleIn;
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
				// Unboxing requires exactly a boxed float: 30f works, but a boxed double 30.0 or
				// int 30 throws InvalidCastException, which does not reach the Error trigger.
				configurableJoint.projectionAngle = (float)projectionAngleIn.Value;
				// The joint goes out only after the write, so any block run by the trigger sees
				// the new angle.
				ConfigurableJointOut.Value = configurableJoint;
				ActivateTrigger();
			}
		}

		#endregion
	}
}
