/*
 * Compares two RenderTextureReadWrite values for equality inside a logic graph. In casts both
 * inputs, stores the bool in result, and then branches: an equal pair fires the no-argument
 * trigger and an unequal pair fires FALSE.
 */
using UnityEngine;
using Obvobex.Elrivik.Runtime;

namespace Obvobex.Elrivik.UnityEngineBlocks
{
		[VisualLogicBlockDescription("Compares the two RenderTextureReadWrite enumerations")]
        [VisualLogicBlock("Compare", "UnityEngine/[Enumerations]/RenderTextureReadWrite", ParentName = "RenderTextureReadWrite Do")]
        public class RenderTextureReadWriteCompareDo : LogicBlock
	{
                [Parameter(VariableType.Input, typeof(RenderTextureReadWrite), Name="lhs")]
		public Variable lhs;

                [Parameter(VariableType.Input, typeof(RenderTextureReadWrite), Name="rhs")]
		public Variable rhs;

                [Parameter(VariableType.Output, typeof(bool), Name="result")]
		public Variable result;

		public override void OnInitializeDefaultData()
		{
                        RegisterOutputTrigger("TRUE");
                        RegisterOutputTrigger("FALSE");
		}

                [EntryTrigger]
                public void In()
		{
			// result is written before any trigger fires, so blocks reached from either branch
			// read the fresh bool. A failing cast throws out of In before result or any trigger is
			// touched.
			result.Value = ((RenderTextureReadWrite)lhs.Value) == (RenderTextureReadWrite)(rhs.Value);
			if ((bool)(result.Value)==true) ActivateTrigger();
			else ActivateTrigger("FALSE");
		}
	}
}
