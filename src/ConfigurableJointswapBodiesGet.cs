/*
 * Reports the swapBodies flag of the incoming ConfigurableJoint on swapbodiesOut, or stores a
 * message and activates "Error" when no live joint is given.
 */
using System;
using UnityEngine;

namespace Obvobex.Elrivik.UnityEngineBlocks
{
	[Obvobex.Elrivik.Runtime.VisualLogicBlock("swapBodies", "UnityEngine/ConfigurableJoint", ParentName = "ConfigurableJoint Get")]
	[Obvobex.Elrivik.Runtime.VisualLogicBlockDescription("Return swapBodies (Boolean) property of ConfigurableJoint")]
	public class ConfigurableJointswapBodiesGet : Obvobex.Elrivik.Runtime.LogicBlock
	{
		#region Ports

		public Obvobex.Elrivik.Runtime.Variable ConfigurableJointIn;
		public Obvobex.Elrivik.Runtime.Variable swapbodiesOut;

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
				// Reached when the port is empty, holds another type, or holds a destroyed joint
				// that Unity's != counts as null; the output keeps its old value.
				errorMessage.Value = "ConfigurableJoint is NULL";
				ActivateTrigger("Error");
			}
			else
			if (success == result)
			{
				// The bool is written before the trigger fires, so blocks run from it read the new
				// value.
				swapbodiesOut.Value = configurableJoint.swapBodies;
				ActivateTrigger();
			}
		}

		#endregion
	}
}
