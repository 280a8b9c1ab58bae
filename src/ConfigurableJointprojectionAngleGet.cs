/*
 * Copies the float projectionAngle of the incoming ConfigurableJoint to projectionangleOut, or
 * activates "Error" with a message when the input holds no usable joint.
 */
using System;
using UnityEngine;

namespace Obvobex.Elrivik.UnityEngineBlocks
{
	[Obvobex.Elrivik.Runtime.VisualLogicBlockDescription("Return projectionAngle (Single) property of ConfigurableJoint")]
	[Obvobex.Elrivik.Runtime.VisualLogicBlock("projectionAngle", "UnityEngine/ConfigurableJoint", ParentName = "ConfigurableJoint Get")]
	public class ConfigurableJointprojectionAngleGet : Obvobex.Elrivik.Runtime.LogicBlock
	{
		#region Ports

		public Obvobex.Elrivik.Runtime.Variable ConfigurableJointIn;
		public Obvobex.Elrivik.Runtime.Variable projectionangleOut;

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
			// `as` maps an empty port and a value of another type to null, and Unity's != overload
			// treats a destroyed joint as null, so each of these takes the Error branch.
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
				// The port receives a boxed float, so readers must unbox it as float; a cast
				// straight to double would throw.
				projectionangleOut.Value = configurableJoint.projectionAngle;
				ActivateTrigger();
			}
		}

		#endregion
	}
}
