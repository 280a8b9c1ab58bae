/*
 * Reads the float projectionDistance of the incoming ConfigurableJoint into projectiondistanceOut,
 * or stores a message and activates "Error" when no live joint arrives.
 */
using System;
using UnityEngine;

namespace Obvobex.Elrivik.UnityEngineBlocks
{
	[Obvobex.Elrivik.Runtime.VisualLogicBlockDescription("Return projectionDistance (Single) property of ConfigurableJoint")]
	[Obvobex.Elrivik.Runtime.VisualLogicBlock("projectionDistance", "UnityEngine/ConfigurableJoint", ParentName = "ConfigurableJoint Get")]
	public class ConfigurableJointprojectionDistanceGet : Obvobex.Elrivik.Runtime.LogicBlock
	{
		#region Ports

		public Obvobex.Elrivik.Runtime.Variable ConfigurableJointIn;
		public Obvobex.Elrivik.Runtime.Variable projectiondistanceOut;

		[Obvobex.Elrivik.Runtime.Parameter(Obvobex.Elrivik.Runtime.VariableType.String, typeof(string), Name = "Error Message")]
		public Obvobex.Elrivik.Runtime.Variable errorMessage;

		#endregion

		#region Events
		/// <summary>
		/// Registers both trigger names; the "Error" literal here and the one in In must stay
		/// identical.
		/// </summary>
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
				// The value is stored before ActivateTrigger, so blocks run from the trigger read
				// this distance rather than an older one.
				projectiondistanceOut.Value = configurableJoint.projectionDistance;
				ActivateTrigger();
			}
		}

		#endregion
	}
}
