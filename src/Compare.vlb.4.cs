using System;

using Obvobex.Elrivik.Runtime;

namespace Obvobex.Elrivik.UnityEngineBlocks
{
	/// <summary>Compares the two DetailRenderMode enumerations</summary>
	[VisualLogicBlock("Compare", "UnityEngine/[Enumerations]/DetailRenderMode", ParentName="DetailRenderMode Do")]
	[VisualLogicBlockDescription("Compares the two DetailRenderMode enumerations")]
	public class DetailRenderModeCompareDo : LogicBlock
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
			// Both operands must be boxed DetailRenderMode. Null or another type throws before
			// result is written or any trigger fires.
			result.Value = ((UnityEngine.DetailRenderMode)lhs.Value == (UnityEngine.DetailRenderMode)rhs.Value);

			if ((bool)result.Value)
			{
				// Equality goes through the parameterless call, and inequality goes to the named
				// FALSE trigger.
				ActivateTrigger();
			}
			else
			{
				ActivateTrigger("FALSE");
			}
		}
	}
}
