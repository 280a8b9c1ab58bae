/*
 * Tests two ParticleRenderMode values for equality, storing the Boolean in result and branching on
 * it: a match continues through ActivateTrigger(), a mismatch fires FALSE.
 */
using Obvobex.Elrivik.Runtime;
using UnityEngine;

namespace Obvobex.Elrivik.UnityEngineBlocks
{
	[VisualLogicBlock("Compare", ParentName = "ParticleRenderMode Do", Path = "UnityEngine/[Enumerations]/ParticleRenderMode")]
	[VisualLogicBlockDescription(@"Compares the two ParticleRenderMode enumerations")]

	public class ParticleRenderModeCompareDo : LogicBlock {

		[Parameter(VariableType.Input, typeof(ParticleRenderMode), Name = "lhs")]
		public Variable lhs;

		[Parameter(VariableType.Input, typeof(ParticleRenderMode), Name = "rhs")]
		public Variable rhs;

		[Parameter(VariableType.Output, typeof(bool), Name = "result")]
		public Variable result;



		public override void OnInitializeDefaultData() {
			RegisterOutputTrigger("TRUE");
			RegisterOutputTrigger("FALSE");
		}
		
		[EntryTrigger]
		public void In() {
			// Enum == compares the underlying values; result is written before either trigger, so
			// blocks on both branches can read it.
			result.Value = (ParticleRenderMode)lhs.Value == (ParticleRenderMode)rhs.Value;
			if ((bool)result.Value) {
				ActivateTrigger();
			} else {
				ActivateTrigger("FALSE");
			}
		}
	}
}
