/*
 * Assigns a Material array from sharedMaterialsIn to the sharedMaterials of a ParticleRenderer,
 * then forwards the same renderer through ParticleRendererOut for chaining. The renderer input is
 * checked first. On failure, only errorMessage is set and Error fires, so the property keeps its
 * previous array.
 */
using UnityEngine;
using Obvobex.Elrivik.Runtime;

namespace Obvobex.Elrivik.UnityEngineBlocks
{
[VisualLogicBlock("sharedMaterials", "UnityEngine/ParticleRenderer", ParentName = "[Inherited] ParticleRenderer Set")]
[VisualLogicBlockDescription("Sets sharedMaterials (Material[]) property of ParticleRenderer")]
public class ParticleRenderersharedMaterialsSet: LogicBlock
{
	public Variable ParticleRendererIn;

	[Parameter( VariableType.Input, typeof(UnityEngine.Material[]), Name = "sharedMaterials" )]
	public Variable sharedMaterialsIn;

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
			// A null input is assigned as null. Any object that is not a Material array throws
			// here after the renderer check has passed.
			particleRenderer.sharedMaterials = (UnityEngine.Material[]) sharedMaterialsIn.Value;
			ParticleRendererOut.Value = particleRenderer;
ActivateTrigger();
			return;
		}
		return;
	}
}

} // End of namespace
