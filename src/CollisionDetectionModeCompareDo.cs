/*
 * Tests two CollisionDetectionMode values for equality and stores the answer in result. It then
 * fires the default trigger when they match and FALSE when they differ.
 */
using Obvobex.Elrivik.Runtime;

namespace Obvobex.Elrivik.UnityEngineBlocks
{
	[VisualLogicBlockDescription(@"Compares the two CollisionDetectionMode enumerations")]
	[VisualLogicBlock("Compare", @"UnityEngine/[Enumerations]/CollisionDetectionMode", ParentName="CollisionDetectionMode Do")]
	public class CollisionDetectionModeCompareDo : LogicBlock
	{

		public Variable lhs;
		public Variable rhs;
		
		[Parameter(VariableType.Output, typeof(bool), Name = "result")]
		public Variable result;

		
		public override void OnInitializeDefaultData()
		{
			RegisterOutputTrigger("TRUE");
			RegisterOutputTrigger("FALSE");
		}
		
		[EntryTrigger()]
		public void In()
		{
			// Both inputs are unboxed to the enum before comparing, so a null input throws
			// NullReferenceException. For example, Discrete against Discrete gives true, and
			// Discrete against Continuous gives false.
			result.Value = ((global::UnityEngine.CollisionDetectionMode)lhs .Value == (global::UnityEngine.CollisionDetectionMode)rhs.Value);
			// The branch reads back the stored result, so outputs and flow always agree.
			if ((bool)result.Value)
			{
				ActivateTrigger();
			}
			else
			{
				ActivateTrigger(@"FALSE");
			}
			
		}

	}
}
