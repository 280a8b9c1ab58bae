/*
 * Compares two TerrainRenderFlags values in a logic graph and branches on the outcome. In unboxes
 * lhs and rhs, stores whether they are equal in result, then activates the default trigger on a
 * match and FALSE otherwise.
 */
#pragma warning disable 108 // new keyword hiding

namespace Obvobex.Elrivik.UnityEngineBlocks
{
	using Obvobex.Elrivik.Runtime;

	[VisualLogicBlock("Compare", "UnityEngine/[Enumerations]/TerrainRenderFlags", ParentName = "TerrainRenderFlags Do")]
	[VisualLogicBlockDescription("Compares the two TerrainRenderFlags enumerations")]	
	public class TerrainRenderFlagsCompareDo : LogicBlock
    {
		public Variable lhs = new Variable(VariableType.Input, typeof(UnityEngine.TerrainRenderFlags));
		public Variable rhs = new Variable(VariableType.Input, typeof(UnityEngine.TerrainRenderFlags));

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
			// Equality is on the whole value, so two flag sets that differ in any single bit are
			// unequal. A null input throws while unboxing, before result is written.
			result.Value = ((UnityEngine.TerrainRenderFlags)lhs.Value == (UnityEngine.TerrainRenderFlags)rhs.Value);

			// The stored result is read back, so the branch taken always agrees with the value
			// left in result.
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
