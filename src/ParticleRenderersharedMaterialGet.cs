/*
 * Reads the sharedMaterial of a ParticleRenderer into sharedmaterialOut and activates a trigger. A
 * renderer input that is null, destroyed or of another type sets errorMessage and activates Error
 * instead.
 */
using UnityEngine;
using Obvobex.Elrivik.Runtime;

namespace Obvobex.Elrivik.UnityEngineBlocks
{
[VisualLogicBlock("sharedMaterial", "UnityEngine/ParticleRenderer", ParentName = "[Inherited] ParticleRenderer Get")]
[VisualLogicBlockDescription("Return sharedMaterial (Material) property of ParticleRenderer")]
public class ParticleRenderersharedMaterialGet: LogicBlock
{
	public Variable ParticleRendererIn;

	[Parameter( VariableType.Output, typeof(UnityEngine.Material), Name = "sharedMaterial" )]
	public Variable sharedmaterialOut;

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
			// This is the only place errorMessage is written. A successful run leaves any earlier
			// message in the variable as it was.
			errorMessage.Value = "ParticleRenderer is NULL";
			ActivateTrigger("Error");
			return;
		}
		if (is_not_null_with_error == __true) 
		{
			sharedmaterialOut.Value = particleRenderer.sharedMaterial;
ActivateTrigger();
			return;
		}
		return;
	}
}

} // End of namespace
