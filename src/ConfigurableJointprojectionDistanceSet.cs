/*
 * Writes the float from projectionDistanceIn into the projectionDistance of the incoming
 * ConfigurableJoint and forwards the joint, or activates "Error" with a message when the joint is
 * absent.
 */
using System;
using UnityEngine;

namespace Obvobex.Elrivik.UnityEngineBlocks
{
	[Obvobex.Elrivik.Runtime.VisualLogicBlockDescription("Sets projectionDistance (Single) property of ConfigurableJoint")]
	[Obvobex.Elrivik.Runtime.VisualLogicBlock("projectionDistance", "UnityEngine/ConfigurableJoint", ParentName = "ConfigurableJoint Set")]
	public class ConfigurableJointprojectionDistanceSet : Obvobex.Elrivik.Runtime.LogicBlock
	{
		#region Ports

		public Obvobex.Elrivik.Runtime.Variable ConfigurableJointIn;
		public Obvobex.Elrivik.Runtime.Variable projectionDistanceIn;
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
			// Only the joint is tested; projectionDistanceIn is not, so an empty or mistyped
			// distance fails at the cast below.
			bool success = configurableJoint != null;
			
			if (!success)
			{
				errorMessage.Value = "ConfigurableJoint is NULL";
				ActivateTrigger("Error");
			}
			else
			if (success == result)
			{
				// Unboxing accepts only a boxed float: 0.1f passes, while a boxed double 0.1
				// throws InvalidCastException outside the Error branch.
				configurableJoint.projectionDistance = (float)projectionDistanceIn.Value;
				// The same joint instance is forwarded for chaining.
				ConfigurableJointOut.Value = configurableJoint;
				ActivateTrigger();
			}
		}

		#endregion
	}
}
