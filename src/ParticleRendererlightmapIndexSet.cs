/*
 * Assigns an Int32 from lightmapIndexIn to the lightmapIndex of a ParticleRenderer, then returns
 * the same renderer through ParticleRendererOut for chaining. The renderer is checked first. On
 * failure, only errorMessage is set and Error fires, so the property stays unchanged.
 */
using UnityEngine;
using Obvobex.Elrivik.Runtime;

namespace Obvobex.Elrivik.UnityEngineBlocks
{
[VisualLogicBlock("lightmapIndex", "UnityEngine/ParticleRenderer", ParentName = "[Inherited] ParticleRenderer Set")]
[VisualLogicBlockDescription("Sets lightmapIndex (Int32) property of ParticleRenderer")]
public class ParticleRendererlightmapIndexSet: LogicBlock
{
	public Variable ParticleRendererIn;

	[Parameter( VariableType.Input, typeof(System.Int32), Name = "lightmapIndex" )]
	public Variable lightmapIndexIn;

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
			// Unboxing needs an exact boxed Int32. For example, a boxed long holding 3 throws
			// InvalidCastException instead of being stored as 3.
			particleRenderer.lightmapIndex = (System.Int32) lightmapIndexIn.Value;
			ParticleRendererOut.Value = particleRenderer;
ActivateTrigger();
			return;
		}
		return;
	}
}

} // End of namespace
