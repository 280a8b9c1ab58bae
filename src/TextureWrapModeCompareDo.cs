/*
 * Compares two TextureWrapMode values in a logic graph and branches on the outcome. In unboxes lhs
 * and rhs, saves their equality in result, then activates the default trigger on a match and FALSE
 * on a mismatch.
 */
#pragma warning disable 108 // new keyword hiding

namespace Obvobex.Elrivik.UnityEngineBlocks
{
	using Obvobex.Elrivik.Runtime;

	[VisualLogicBlock("Compare", "UnityEngine/[Enumerations]/TextureWrapMode", ParentName = "TextureWrapMode Do")]
	[VisualLogicBlockDescription("Compares the two TextureWrapMode enumerations")]	
	public class TextureWrapModeCompareDo : LogicBlock
    {
		public Variable lhs = new Variable(VariableType.Input, typeof(UnityEngine.TextureWrapMode));
		public Variable rhs = new Variable(VariableType.Input, typeof(UnityEngine.TextureWrapMode));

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
			// Unboxing happens before comparing, so a null input throws before result is written.
			// Equal underlying values compare as equal.
			result.Value = ((UnityEngine.TextureWrapMode)lhs.Value == (UnityEngine.TextureWrapMode)rhs.Value);

			// Reading result back makes the branch follow exactly the value stored for downstream
			// use.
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
