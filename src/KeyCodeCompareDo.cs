/*
 * Compares two KeyCode values and routes control by the result: equal values fire the unnamed
 * trigger and unequal values fire FALSE. The Boolean outcome is also left in result for later
 * blocks.
 */
using Obvobex.Elrivik.Runtime;

namespace Obvobex.Elrivik.UnityEngineBlocks
{
	/// <summary>
	/// Compares the two KeyCode enumerations
	/// </summary>
	[VisualLogicBlock("Compare", "UnityEngine/[Enumerations]/KeyCode", ParentName = "KeyCode Do")]
	[VisualLogicBlockDescription("Compares the two KeyCode enumerations")]
	public class KeyCodeCompareDo : LogicBlock 
	{
		// Input parameters
		
		public Variable lhs;
		public Variable rhs;

		// Output parameters
		
		[Parameter(VariableType.Output, typeof(System.Boolean), Name = "result")]
		public Variable result;

		public override void OnInitializeDefaultData()
		{
			RegisterOutputTrigger("TRUE");
			RegisterOutputTrigger("FALSE");
		}

		[EntryTrigger]
		public void In()
		{
			// Both values are unboxed to KeyCode, so a null in either throws; for example, A
			// against A gives true and A against B gives false.
			result.Value = ((UnityEngine.KeyCode) lhs.Value == (UnityEngine.KeyCode) rhs.Value);
			
			// Branches on the value just stored in result.
			if ((System.Boolean) result.Value)
			{
				ActivateTrigger();
			}
			else
			{
				ActivateTrigger("FALSE");
			}
		}
	}
}
