/*
 * Writes a Vector4 from lightmapTilingOffsetIn into the lightmapTilingOffset of a
 * ParticleRenderer, then passes that renderer on through ParticleRendererOut. The renderer is
 * checked for null before anything is written. A failed check leaves both the property and the
 * output unchanged and routes to Error with a message.
 */
using UnityEngine;
using Obvobex.Elrivik.Runtime;

namespace Obvobex.Elrivik.UnityEngineBlocks
{
[VisualLogicBlock("lightmapTilingOffset", "UnityEngine/ParticleRenderer", ParentName = "[Inherited] ParticleRenderer Set")]
[VisualLogicBlockDescription("Sets lightmapTilingOffset (Vector4) property of ParticleRenderer")]
public class ParticleRendererlightmapTilingOffsetSet: LogicBlock
{
	public Variable ParticleRendererIn;

	[Parameter( VariableType.Input, typeof(UnityEngine.Vector4), Name = "lightmapTilingOffset" )]
	public Variable lightmapTilingOffsetIn;

	public Variable ParticleRendererOut;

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
			// Unboxing needs a boxed Vector4. A boxed Vector3, or a null value, throws here even
			// though the renderer check has already passed.
			particleRenderer.lightmapTilingOffset = (UnityEngine.Vector4) lightmapTilingOffsetIn.Value;
			ParticleRendererOut.Value = particleRenderer;
ActivateTrigger();
			return;
		}
		return;
	}
}

} // End of namespace
