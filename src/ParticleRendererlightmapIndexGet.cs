/*
 * Reads lightmapIndex from a ParticleRenderer into the Int32 output lightmapindexOut, then
 * activates a trigger. A missing renderer, or an input of another type, fills errorMessage and
 * activates Error, and the output is not written.
 */
using UnityEngine;
using Obvobex.Elrivik.Runtime;

namespace Obvobex.Elrivik.UnityEngineBlocks
{
[VisualLogicBlock("lightmapIndex", "UnityEngine/ParticleRenderer", ParentName = "[Inherited] ParticleRenderer Get")]
[VisualLogicBlockDescription("Return lightmapIndex (Int32) property of ParticleRenderer")]
public class ParticleRendererlightmapIndexGet: LogicBlock
{
	public Variable ParticleRendererIn;

	[Parameter( VariableType.Output, typeof(System.Int32), Name = "lightmapIndex" )]
	public Variable lightmapindexOut;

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
		// The comparison uses UnityEngine.Object's overloaded null operator, so a renderer that
		// has been destroyed also counts as null and goes to Error.
		bool is_not_null_with_error = particleRenderer != null;
		if (! is_not_null_with_error) 
		{
			errorMessage.Value = "ParticleRenderer is NULL";
			ActivateTrigger("Error");
			return;
		}
		if (is_not_null_with_error == __true) 
		{
			lightmapindexOut.Value = particleRenderer.lightmapIndex;
ActivateTrigger();
			return;
		}
		return;
	}
}

} // End of namespace
