/*
 * Compares two TextAlignment values in a logic graph and branches on the outcome. In unboxes lhs
 * and rhs, records their equality in result, and activates the default trigger when they match or
 * FALSE when they differ.
 */
#pragma warning disable 108 // new keyword hiding

namespace Obvobex.Elrivik.UnityEngineBlocks
{
	using Obvobex.Elrivik.Runtime;

	[VisualLogicBlock("Compare", "UnityEngine/[Enumerations]/TextAlignment", ParentName = "TextAlignment Do")]
	[VisualLogicBlockDescription("Compares the two TextAlignment enumerations")]	
	public class TextAlignmentCompareDo : LogicBlock
    {
		public Variable lhs = new Variable(VariableType.Input, typeof(UnityEngine.TextAlignment));
		public Variable rhs = new Variable(VariableType.Input, typeof(UnityEngine.TextAlignment));

		[Parameter(VariableType.Output, typeof(bool), Name = "result")]
		public Variable result = new NonSerializedVariable<bool>(VariableType.Output);

		public override void OnInitializeDefaultData()
		{
			this.RegisterOutputTrigger("TRUE");
			this.RegisterOutputTrigger("FALSE");
		}

		[EntryTrigger]
		public void In()
		{
			// Both inputs must hold boxed enum values. A null input throws during unboxing before
			// result is set, and neither trigger fires.
			result.Value = ((UnityEngine.TextAlignment)lhs.Value == (UnityEngine.TextAlignment)rhs.Value);

			// Branching on the stored result keeps the chosen trigger consistent with what result
			// holds.
			if((bool)result.Value)
			{
				this.ActivateTrigger();
			}
			else
			{
				this.ActivateTrigger("FALSE");
			}
			
		}
	}

}
