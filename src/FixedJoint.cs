/*
 * Wraps FixedJoint properties as visual logic blocks: getters for connectedBody, axis and anchor,
 * and setters for connectedBody and axis. Each block's In entry reads the joint from its
 * FixedJointIn variable. If that yields no joint, it writes a fixed message to errorMessage and
 * fires the Error trigger. Otherwise it reads or assigns the one property and fires the default
 * trigger. Setter blocks also pass the same joint out through FixedJointOut, so a further block
 * can act on it.
 */
using Obvobex.Elrivik.Runtime;
using UnityEngine;
using Object = UnityEngine.Object;

namespace Obvobex.Elrivik.UnityEngineBlocks
{
	#region connectedBody

	[VisualLogicBlockDescription("Return connectedBody (Rigidbody) property of FixedJoint")]
	[VisualLogicBlock(
		@"connectedBody", @"UnityEngine/FixedJoint",
		ParentName = @"[Inherited] FixedJoint Get"
	)]
	public class FixedJointconnectedBodyGet : LogicBlock
	{
		/// <summary>
		/// Input holding the joint to read; a value that is not a FixedJoint is handled the same as
		/// an empty one.
		/// </summary>
		public Variable FixedJointIn;
		public Variable connectedbodyOut;

		[Parameter(VariableType.Out, typeof (string), Name = "Error Message")]
		public Variable errorMessage;

		/// <summary>
		/// Initializes outputs of this block to default value in Visual Logic Editor
		/// </summary>
		public override void OnInitializeDefaultData()
		{
			// Both triggers are registered because In fires exactly one of them per call: Error
			// when no joint is found, the default trigger otherwise.
			RegisterOutputTrigger("Exit");
			RegisterOutputTrigger("Error");
		}

		[EntryTrigger]
		public void In()
		{
			const bool correctVariableType = true;
			// The as cast turns both a missing value and a value of another type into null, so
			// either case ends in the Error branch with the same message.
			var FixedJoint = FixedJointIn.Value as FixedJoint;

			// The variable is typed FixedJoint, so this comparison uses Unity's object equality,
			// and a joint that has been destroyed also counts as null here.
			var result = FixedJoint != null;

			if (result == false)
			{
				// On this path only errorMessage changes; the output variables keep whatever they
				// held before.
				errorMessage.Value = @"FixedJoint is NULL";

				ActivateTrigger("Error");
			}
			else if (result == correctVariableType)
			{
				// connectedBody is null when the joint is attached to the world rather than to
				// another body, so a downstream block may still receive null on the success path.
				connectedbodyOut.Value = FixedJoint.connectedBody;


				ActivateTrigger();
			}
		}
	}

	#endregion


	#region connectedBody

	[VisualLogicBlockDescription("Sets connectedBody (Rigidbody) property of FixedJoint")]
	[VisualLogicBlock(
		@"connectedBody", @"UnityEngine/FixedJoint",
		ParentName = @"[Inherited] FixedJoint Set"
	)]
	public class FixedJointconnectedBodySet : LogicBlock
	{
		public Variable FixedJointIn;
		public Variable connectedBodyIn;

		public Variable FixedJointOut;

		[Parameter(VariableType.Out, typeof (string), Name = "Error Message")]
		public Variable errorMessage;

		/// <summary>
		/// Initializes outputs of this block to default value in Visual Logic Editor
		/// </summary>
		public override void OnInitializeDefaultData()
		{
			RegisterOutputTrigger("Exit");
			RegisterOutputTrigger("Error");
		}

		[EntryTrigger]
		public void In()
		{
			const bool correctVariableType = true;
			var FixedJoint = FixedJointIn.Value as FixedJoint;

			var result = FixedJoint != null;

			if (result == false)
			{
				errorMessage.Value = @"FixedJoint is NULL";

				ActivateTrigger("Error");
			}
			else if (result == correctVariableType)
			{
				// The hard cast lets a null input through, which detaches the joint to the world.
				// A value that is not a Rigidbody throws InvalidCastException instead of reaching
				// the Error trigger.
				FixedJoint.connectedBody = (Rigidbody)connectedBodyIn.Value;

				// The same joint instance is handed on after the change, so a chained block sees
				// the updated property.
				FixedJointOut.Value = FixedJoint;


				ActivateTrigger();
			}
		}
	}

	#endregion


	#region axis

	[VisualLogicBlockDescription("Return axis (Vector3) property of FixedJoint")]
	[VisualLogicBlock(
		@"axis", @"UnityEngine/FixedJoint",
		ParentName = @"[Inherited] FixedJoint Get"
	)]
	public class FixedJointaxisGet : LogicBlock
	{
		public Variable FixedJointIn;
		public Variable axisOut;

		[Parameter(VariableType.Out, typeof (string), Name = "Error Message")]
		public Variable errorMessage;

		/// <summary>
		/// Initializes outputs of this block to default value in Visual Logic Editor
		/// </summary>
		public override void OnInitializeDefaultData()
		{
			RegisterOutputTrigger("Exit");
			RegisterOutputTrigger("Error");
		}

		[EntryTrigger]
		public void In()
		{
			const bool correctVariableType = true;
			var FixedJoint = FixedJointIn.Value as FixedJoint;

			var result = FixedJoint != null;

			if (result == false)
			{
				errorMessage.Value = @"FixedJoint is NULL";

				ActivateTrigger("Error");
			}
			else if (result == correctVariableType)
			{
				axisOut.Value = FixedJoint.axis;


				ActivateTrigger();
			}
		}
	}

	#endregion


	#region axis

	[VisualLogicBlockDescription("Sets axis (Vector3) property of FixedJoint")]
	[VisualLogicBlock(
		@"axis", @"UnityEngine/FixedJoint",
		ParentName = @"[Inherited] FixedJoint Set"
	)]
	public class FixedJointaxisSet : LogicBlock
	{
		public Variable FixedJointIn;
		public Variable axisIn;

		public Variable FixedJointOut;

		[Parameter(VariableType.Out, typeof (string), Name = "Error Message")]
		public Variable errorMessage;

		/// <summary>
		/// Initializes outputs of this block to default value in Visual Logic Editor
		/// </summary>
		public override void OnInitializeDefaultData()
		{
			RegisterOutputTrigger("Exit");
			RegisterOutputTrigger("Error");
		}

		[EntryTrigger]
		public void In()
		{
			const bool correctVariableType = true;
			var FixedJoint = FixedJointIn.Value as FixedJoint;

			var result = FixedJoint != null;

			if (result == false)
			{
				errorMessage.Value = @"FixedJoint is NULL";

				ActivateTrigger("Error");
			}
			else if (result == correctVariableType)
			{
				// Unboxing to Vector3 needs a boxed Vector3. A null input throws
				// NullReferenceException and any other type throws InvalidCastException; neither
				// is routed to Error.
				FixedJoint.axis = (Vector3)axisIn.Value;

				FixedJointOut.Value = FixedJoint;


				ActivateTrigger();
			}
		}
	}

	#endregion


	#region anchor

	[VisualLogicBlockDescription("Return anchor (Vector3) property of FixedJoint")]
	[VisualLogicBlock(
		@"anchor", @"UnityEngine/FixedJoint",
		ParentName = @"[Inherited] FixedJoint Get"
	)]
	public class FixedJointanchorGet : LogicBlock
	{
		public Variable FixedJointIn;
		public Variable anchorOut;

		[Parameter(VariableType.Out, typeof (string), Name = "Error Message")]
		public Variable errorMessage;

		/// <summary>
		/// Initializes outputs of this block to default value in Visual Logic Editor
		/// </summary>
		public override void OnInitializeDefaultData()
		{
			RegisterOutputTrigger("Exit");
			RegisterOutputTrigger("Error");
		}

		[EntryTrigger]
		public void In()
		{
			const bool correctVariableType = true;
			var FixedJoint = FixedJointIn.Value as FixedJoint;

			var result = FixedJoint != null;

			if (result == false)
			{
				errorMessage.Value = @"FixedJoint is NULL";

				ActivateTrigger("Error");
			}
			else if (result == correctVariableType)
			{
				// anchor is returned as stored on the joint, a Vector3 in the local space of the
				// joint's object.
				anchorOut.Value = FixedJoint.anchor;


				ActivateTrigger();
			}
		}
	}

	#endregion
}
