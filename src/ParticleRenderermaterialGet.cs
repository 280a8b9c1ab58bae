/*
 * Fetches the material of a ParticleRenderer into materialOut and activates a trigger. The
 * renderer comes from ParticleRendererIn through an as-cast. A missing or mistyped renderer writes
 * errorMessage and activates Error instead of reading the property.
 */
using UnityEngine;
using Obvobex.Elrivik.Runtime;

namespace Obvobex.Elrivik.UnityEngineBlocks
{
[VisualLogicBlock("material", "UnityEngine/ParticleRenderer", ParentName = "[Inherited] ParticleRenderer Get")]
[VisualLogicBlockDescription("Return material (Material) property of ParticleRenderer")]
public class ParticleRenderermaterialGet: LogicBlock
{
	public Variable ParticleRendererIn;

	[Parameter( VariableType.Output, typeof(UnityEngine.Material), Name = "material" )]
	public Variable materialOut;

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
		// If the input is empty or holds another type, this yields null rather than throwing,
		// which is what lets the null check below catch both cases.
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
			materialOut.Value = particleRenderer.material;
ActivateTrigger();
			return;
		}
		return;
	}
}

} // End of namespace
