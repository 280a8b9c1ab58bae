using System;

using Obvobex.Elrivik.Runtime;

namespace Obvobex.Elrivik.UnityEngineBlocks
{
	/// <summary>Compares the two IMECompositionMode enumerations</summary>
	[VisualLogicBlock("Compare", "UnityEngine/[Enumerations]/IMECompositionMode", ParentName="IMECompositionMode Do")]
	[VisualLogicBlockDescription("Compares the two IMECompositionMode enumerations")]
	public class IMECompositionModeCompareDo : LogicBlock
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
			// Unboxing to IMECompositionMode throws on null or another boxed type. Equal
			// underlying values compare true. The result is stored before either branch fires.
			result.Value = ((UnityEngine.IMECompositionMode)lhs.Value == (UnityEngine.IMECompositionMode)rhs.Value);

			if ((bool)result.Value)
			{
				// This branch handles the equal case with the parameterless call; the FALSE
				// trigger is named only in the else branch.
				ActivateTrigger();
			}
			else
			{
				ActivateTrigger("FALSE");
			}
		}
	}
}
