/*
 * Reads the materials array of a ParticleRenderer into materialsOut, then activates a trigger. The
 * renderer is taken from ParticleRendererIn. If that is empty or not a ParticleRenderer,
 * errorMessage is set and Error fires without touching the output.
 */
using UnityEngine;
using Obvobex.Elrivik.Runtime;

namespace Obvobex.Elrivik.UnityEngineBlocks
{
[VisualLogicBlock("materials", "UnityEngine/ParticleRenderer", ParentName = "[Inherited] ParticleRenderer Get")]
[VisualLogicBlockDescription("Return materials (Material[]) property of ParticleRenderer")]
public class ParticleRenderermaterialsGet: LogicBlock
{
	public Variable ParticleRendererIn;

	[Parameter( VariableType.Output, typeof(UnityEngine.Material[]), Name = "materials" )]
	public Variable materialsOut;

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
			// The array reference returned by the property goes straight into the output. This
			// block makes no copy of its own.
			materialsOut.Value = particleRenderer.materials;
ActivateTrigger();
			return;
		}
		return;
	}
}

} // End of namespace
