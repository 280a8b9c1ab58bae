/*
 * Tests two SendMessageOptions values for equality, writes the outcome to result, then fires the
 * default trigger on a match or FALSE when they differ. Both inputs are cast without checks, so
 * each must hold a SendMessageOptions value.
 */
using Obvobex.Elrivik.Runtime;
namespace Obvobex.Elrivik.UnityEngineBlocks
{
	[VisualLogicBlock("Compare", "UnityEngine/[Enumerations]/SendMessageOptions", ParentName = "SendMessageOptions Do")]
	[VisualLogicBlockDescription("Compares the two SendMessageOptions enumerations")]
	public class SendMessageOptionsCompareDo : LogicBlock
	{
		public Variable lhs;
		public Variable rhs;
		#region Private Variables
		#region Output Variables
		[Parameter(VariableType.OutputVariable, typeof(bool), Name = "result")]
		public Variable result;
		#endregion 
		#endregion
		public override void OnInitializeDefaultData()
		{
			RegisterOutputTrigger("TRUE");
			RegisterOutputTrigger("FALSE");
		}
		[EntryTrigger]
		public void In()
		{
			// The comparison is on underlying enum values; a null or other type in either input
			// throws here.
			result.Value = (((UnityEngine.SendMessageOptions)lhs.Value) == ((UnityEngine.SendMessageOptions)rhs.Value));
			// result is set before either branch, so blocks on both paths can read it.
			if ((bool)result.Value)
			{
				ActivateTrigger();
				return;
			}
			ActivateTrigger("FALSE");
		}
	}
}
