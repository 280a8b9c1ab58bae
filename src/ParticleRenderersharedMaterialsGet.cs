/*
 * Reads the sharedMaterials array of a ParticleRenderer into sharedmaterialsOut, then activates a
 * trigger. The renderer is taken from ParticleRendererIn. An input that is empty or not a
 * ParticleRenderer leads to an error message and the Error trigger, and the output is left
 * untouched.
 */
using UnityEngine;
using Obvobex.Elrivik.Runtime;

namespace Obvobex.Elrivik.UnityEngineBlocks
{
[VisualLogicBlock("sharedMaterials", "UnityEngine/ParticleRenderer", ParentName = "[Inherited] ParticleRenderer Get")]
[VisualLogicBlockDescription("Return sharedMaterials (Material[]) property of ParticleRenderer")]
public class ParticleRenderersharedMaterialsGet: LogicBlock
{
	public Variable ParticleRendererIn;

	[Parameter( VariableType.Output, typeof(UnityEngine.Material[]), Name = "sharedMaterials" )]
	public Variable sharedmaterialsOut;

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
			// The output stores the array reference the property returns. Nothing in this block
			// copies the array.
			sharedmaterialsOut.Value = particleRenderer.sharedMaterials;
ActivateTrigger();
			return;
		}
		return;
	}
}

} // End of namespace
