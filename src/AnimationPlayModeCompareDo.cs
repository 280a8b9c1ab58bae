/*
 * Compares the AnimationPlayMode values in lhs and rhs and stores whether they are equal in
 * result. A match leaves through the parameterless trigger and a mismatch through the trigger
 * registered as FALSE.
 */
namespace Obvobex.Elrivik.UnityEngineBlocks
{
	using Obvobex.Elrivik.Runtime;
	using UnityEngine;
	
	/// <summary>
	/// Description: AnimationPlayMode
	/// </summary>
	/// <remarks>
	/// Input parameters:
	/// - lhs (AnimationPlayMode)
	/// - rhs (AnimationPlayMode)
	/// 
	/// Output parameters:
	/// - result (Bool)
	/// </remarks>
	[VisualLogicBlock("Compare", "UnityEngine/[Enumerations]/AnimationPlayMode", ParentName = "AnimationPlayMode Do")]
	[VisualLogicBlockDescription("Compares the two AnimationPlayMode enumerations")]
	public class AnimationPlayModeCompareDo : LogicBlock
	{
		
		public Variable lhs;

        public Variable rhs;

		[Parameter(VariableType.Output, typeof(bool), Name = "result")]
		public Variable result;

		public override void OnInitializeDefaultData()
		{
			this.RegisterOutputTrigger("TRUE");
			this.RegisterOutputTrigger("FALSE");
		}

		[EntryTrigger] 
		public void In()
		{
			// Enum equality compares the underlying values, and each cast needs its Value to hold
			// an AnimationPlayMode.
			result.Value = (AnimationPlayMode)lhs.Value == (AnimationPlayMode)rhs.Value;
			
			// The branch reads back the value just stored, so the trigger that fires always agrees
			// with result.
			if ((bool)result.Value) {
				ActivateTrigger ();
			} else {
				ActivateTrigger("FALSE");
			}
		}

	}
}
