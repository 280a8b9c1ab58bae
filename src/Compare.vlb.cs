using System;

using Obvobex.Elrivik.Runtime;

namespace Obvobex.Elrivik.UnityEngineBlocks
{
	/// <summary>Compares the two JointProjectionMode enumerations</summary>
	[VisualLogicBlock("Compare", "UnityEngine/[Enumerations]/JointProjectionMode", ParentName="JointProjectionMode Do")]
	[VisualLogicBlockDescription("Compares the two JointProjectionMode enumerations")]
	public class JointProjectionModeCompareDo : LogicBlock
	{
		/// <summary>Left Hand Side Argument</summary>
		public Variable lhs;
		/// <summary>Right Hand Side Argument</summary>
		public Variable rhs;
		/// <summary> Comparison Result (bool)</summary>
		[Parameter(VariableType.Data, typeof(bool), Name="result")]
		public Variable result;

		/// <summary>
		/// Method called on creating the Logic Block to initialize default output data
		/// </summary>
		public override void OnInitializeDefaultData()
		{
			RegisterOutputTrigger("TRUE");
			RegisterOutputTrigger("FALSE");
		}

		/// <summary>Equality Comparision</summary>
		[EntryTrigger]
		public void In()
		{
			// Both sides are unboxed as JointProjectionMode, so a null or differently typed
			// operand throws. The result is written first so TRUE and FALSE listeners can both
			// read it.
			result.Value = ((UnityEngine.JointProjectionMode)lhs.Value == (UnityEngine.JointProjectionMode)rhs.Value);

			if ((bool)result.Value)
			{
				// The no-argument call is used for the equal case; only the unequal case names
				// FALSE explicitly.
				ActivateTrigger();
			}
			else
			{
				ActivateTrigger("FALSE");
			}
		}
	}
}
