/*
 * Treats JointDriveMode as a set of bit flags for the logic graph. One block tests whether a value
 * contains a flag combination and branches on the answer; the other combines boolean inputs into
 * one value. Both unbox their inputs directly with no null or type checks, so an empty input, or
 * one of an unrelated type, throws.
 */
using System;
using UnityEngine;

// This namespace added for DLL compiler mode
namespace Obvobex.Elrivik.UnityEngineBlocks
{

	#region Methods

	/// <summary>
	/// Result is TRUE when every bit of dest is also set in source. For example, source
	/// PositionAndVelocity (3) with dest Position (1) gives 3 &amp; 1 = 1, which equals dest, so
	/// TRUE. Source Velocity (2) with the same dest gives 0, so FALSE. A dest of None (0) always
	/// tests TRUE.
	/// </summary>
	[Obvobex.Elrivik.Runtime.VisualLogicBlockAttribute("Contains Flags", "UnityEngine/[Enumerations]/JointDriveMode", ParentName = "JointDriveMode Do")]
	[Obvobex.Elrivik.Runtime.VisualLogicBlockDescriptionAttribute("Checks the \"source\" for the presence of the flag \"dest\"")]
	public class JointDriveModeContainsDo : Obvobex.Elrivik.Runtime.LogicBlock
	{
		public Obvobex.Elrivik.Runtime.Variable source; // Type: UnityEngine.JointDriveMode
		public Obvobex.Elrivik.Runtime.Variable dest; // Type: UnityEngine.JointDriveMode
		[Obvobex.Elrivik.Runtime.ParameterAttribute(Obvobex.Elrivik.Runtime.VariableType.Output, typeof(bool), Name = "result")]
		public Obvobex.Elrivik.Runtime.Variable result; // Type: System.Boolean

		public override void OnInitializeDefaultData()
		{
			RegisterOutputTrigger("TRUE");
			RegisterOutputTrigger("FALSE");
		}

		[Obvobex.Elrivik.Runtime.EntryTriggerAttribute()]
		public void In()
		{
			bool executionResult;
			executionResult = (((UnityEngine.JointDriveMode)source.Value & (UnityEngine.JointDriveMode)dest.Value) == (UnityEngine.JointDriveMode)dest.Value);
			result.Value = executionResult;
			if ((System.Boolean)(result.Value))
			{
				ActivateTrigger();
				return;
			}
			ActivateTrigger("FALSE");
		}
	}

	/// <summary>
	/// Starts from None and ORs in each flag whose input is true. None is zero, so the result stays
	/// None only when every other input is false. PositionAndVelocity (3) already holds Position
	/// (1) and Velocity (2), so adding them to it changes nothing.
	/// </summary>
	[Obvobex.Elrivik.Runtime.VisualLogicBlockAttribute("Build Flags", "UnityEngine/[Enumerations]/JointDriveMode", ParentName = "JointDriveMode Do")]
	[Obvobex.Elrivik.Runtime.VisualLogicBlockDescriptionAttribute("Builds value from selected flags")]
	public class JointDriveModeContainsDo1 : Obvobex.Elrivik.Runtime.LogicBlock
	{
		public Obvobex.Elrivik.Runtime.Variable NoneIn; // Type: System.Boolean
		public Obvobex.Elrivik.Runtime.Variable PositionIn; // Type: System.Boolean
		public Obvobex.Elrivik.Runtime.Variable VelocityIn; // Type: System.Boolean
		public Obvobex.Elrivik.Runtime.Variable PositionAndVelocityIn; // Type: System.Boolean
		public Obvobex.Elrivik.Runtime.Variable result; // Type: UnityEngine.JointDriveMode

		public override void OnInitializeDefaultData()
		{
			RegisterOutputTrigger("Exit");
		}

		[Obvobex.Elrivik.Runtime.EntryTriggerAttribute()]
		public void In()
		{
			UnityEngine.JointDriveMode temp;

			temp = UnityEngine.JointDriveMode.None;
			if ((System.Boolean)(NoneIn.Value))
			{
				temp = temp | UnityEngine.JointDriveMode.None;
			}
			if ((System.Boolean)(PositionIn.Value))
			{
				temp = temp | UnityEngine.JointDriveMode.Position;
			}
			if ((System.Boolean)(VelocityIn.Value))
			{
				temp = temp | UnityEngine.JointDriveMode.Velocity;
			}
			if ((System.Boolean)(PositionAndVelocityIn.Value))
			{
				temp = temp | UnityEngine.JointDriveMode.PositionAndVelocity;
			}
			result.Value = temp;

			ActivateTrigger();
			ActivateCustomTriggers();
		}

		public override bool GetUseCustomTriggers()
		{
			return true;
		}
	}

	#endregion

}
