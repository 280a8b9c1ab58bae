using System;

using Obvobex.Elrivik.Runtime;

namespace Obvobex.Elrivik.UnityEngineBlocks
{
	/// <summary>Compares the two FontStyle enumerations</summary>
	[VisualLogicBlockDescription("Compares the two FontStyle enumerations")]
	[VisualLogicBlock("Compare", "UnityEngine/[Enumerations]/FontStyle", ParentName="FontStyle Do")]
	public class FontStyleCompareDo : LogicBlock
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
			// Unboxing to FontStyle throws for null or another enum type. The comparison is on the
			// whole value, so combined flags must match exactly.
			result.Value = ((UnityEngine.FontStyle)lhs.Value == (UnityEngine.FontStyle)rhs.Value);

			if ((bool)result.Value)
			{
				// The equal case uses the parameterless call; only the unequal case names FALSE.
				ActivateTrigger();
			}
			else
			{
				ActivateTrigger("FALSE");
			}
		}
	}
}
