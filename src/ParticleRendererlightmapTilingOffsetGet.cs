/*
 * Reads the lightmapTilingOffset Vector4 of a ParticleRenderer into lightmaptilingoffsetOut, then
 * activates a trigger. When the input is empty or not a ParticleRenderer, errorMessage is filled
 * and Error fires. The output keeps its earlier value in that case.
 */
using UnityEngine;
using Obvobex.Elrivik.Runtime;

namespace Obvobex.Elrivik.UnityEngineBlocks
{
[VisualLogicBlock("lightmapTilingOffset", "UnityEngine/ParticleRenderer", ParentName = "[Inherited] ParticleRenderer Get")]
[VisualLogicBlockDescription("Return lightmapTilingOffset (Vector4) property of ParticleRenderer")]
public class ParticleRendererlightmapTilingOffsetGet: LogicBlock
{
	public Variable ParticleRendererIn;

	[Parameter( VariableType.Output, typeof(UnityEngine.Vector4), Name = "lightmapTilingOffset" )]
	public Variable lightmaptilingoffsetOut;

	[Parameter( VariableType.Output, typeof(System.String), Name = "Error Message" )]
	public Variable errorMessage;
	
	public override void OnInitializeDefaultData()
	{
		RegisterOutputTrigger("Exit");
		RegisterOutputTrigger("Error");
	}
	
	[EntryTrigger]
	public void In()
	{
		const bool __true = true;
		var particleRenderer = ParticleRendererIn.Value as ParticleRenderer;
		bool is_not_null_with_error = particleRenderer != null;
		if (! is_not_null_with_error) 
		{
			errorMessage.Value = "ParticleRenderer is NULL";
			ActivateTrigger("Error");
			return;
		}
		if (is_not_null_with_error == __true) 
		{
			// Vector4 is a struct, so the output receives a boxed copy. Changing that copy later
			// does not alter the renderer's offset.
			lightmaptilingoffsetOut.Value = particleRenderer.lightmapTilingOffset;
ActivateTrigger();
			return;
		}
		return;
	}
}

} // End of namespace
