/*
 * Sets swapBodies on the incoming ConfigurableJoint from swapBodiesIn and forwards the joint, or
 * activates "Error" with a message when the joint is missing.
 */
using System;
using UnityEngine;

namespace Obvobex.Elrivik.UnityEngineBlocks
{
	[Obvobex.Elrivik.Runtime.VisualLogicBlock("swapBodies", "UnityEngine/ConfigurableJoint", ParentName = "ConfigurableJoint Set")]
	[Obvobex.Elrivik.Runtime.VisualLogicBlockDescription("Sets swapBodies (Boolean) property of ConfigurableJoint")]
	public class ConfigurableJointswapBodiesSet : Obvobex.Elrivik.Runtime.LogicBlock
	{
		#region Ports

		public Obvobex.Elrivik.Runtime.Variable ConfigurableJointIn;
		public Obvobex.Elrivik.Runtime.Variable swapBodiesIn;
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
				// Unboxing accepts only a boxed bool: true passes, but a boxed int 1 or the string
				// "true" throws InvalidCastException and a null value throws
				// NullReferenceException, all outside the Error path.
				configurableJoint.swapBodies = (bool)swapBodiesIn.Value;
				// The forwarded joint is the same instance, so later blocks see the swapped
				// setting.
				ConfigurableJointOut.Value = configurableJoint;
				ActivateTrigger();
			}
		}

		#endregion
	}
}
