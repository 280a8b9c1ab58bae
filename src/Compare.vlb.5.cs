using System;

using Obvobex.Elrivik.Runtime;

namespace Obvobex.Elrivik.UnityEngineBlocks
{
	/// <summary>Compares the two ConnectionTesterStatus enumerations</summary>
	[VisualLogicBlock("Compare", "UnityEngine/[Enumerations]/ConnectionTesterStatus", ParentName="ConnectionTesterStatus Do")]
	[VisualLogicBlockDescription("Compares the two ConnectionTesterStatus enumerations")]
	public class ConnectionTesterStatusCompareDo : LogicBlock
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
			// Both operands are unboxed as ConnectionTesterStatus, so a null or mistyped value
			// throws. The result is stored before either trigger fires so both branches can read
			// it.
			result.Value = ((UnityEngine.ConnectionTesterStatus)lhs.Value == (UnityEngine.ConnectionTesterStatus)rhs.Value);

			if ((bool)result.Value)
			{
				// A match fires the parameterless trigger, and a mismatch is routed explicitly to
				// FALSE.
				ActivateTrigger();
			}
			else
			{
				ActivateTrigger("FALSE");
			}
		}
	}
}
