/*
 * Sets configuredInWorldSpace on the incoming ConfigurableJoint from configuredInWorldSpaceIn and
 * forwards the joint on ConfigurableJointOut, or activates "Error" with a message when the joint
 * is missing.
 */
using System;
using UnityEngine;

namespace Obvobex.Elrivik.UnityEngineBlocks
{
	[Obvobex.Elrivik.Runtime.VisualLogicBlockDescription("Sets configuredInWorldSpace (Boolean) property of ConfigurableJoint")]
	[Obvobex.Elrivik.Runtime.VisualLogicBlock("configuredInWorldSpace", "UnityEngine/ConfigurableJoint", ParentName = "ConfigurableJoint Set")]
	public class ConfigurableJointconfiguredInWorldSpaceSet : Obvobex.Elrivik.Runtime.LogicBlock
	{
		#region Ports

		public Obvobex.Elrivik.Runtime.Variable ConfigurableJointIn;
		public Obvobex.Elrivik.Runtime.Variable configuredInWorldSpaceIn;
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
				// Unboxing needs a boxed bool: a boxed int 1 or a string "true" throws
				// InvalidCastException, and a null value throws NullReferenceException, neither of
				// which goes to "Error".
				configurableJoint.configuredInWorldSpace = (bool)configuredInWorldSpaceIn.Value;
				// The output is the same object as the input, not a copy, so later blocks act on
				// the joint just changed.
				ConfigurableJointOut.Value = configurableJoint;
				ActivateTrigger();
			}
		}

		#endregion
	}
}
