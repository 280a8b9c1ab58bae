/*
 * Sets the material of a ParticleRenderer from materialIn, then passes the same renderer out
 * through ParticleRendererOut so that further blocks can act on it. If no ParticleRenderer is
 * supplied, the block writes errorMessage and activates Error. Nothing is assigned in that case.
 */
using UnityEngine;
using Obvobex.Elrivik.Runtime;

namespace Obvobex.Elrivik.UnityEngineBlocks
{
[VisualLogicBlock("material", "UnityEngine/ParticleRenderer", ParentName = "[Inherited] ParticleRenderer Set")]
[VisualLogicBlockDescription("Sets material (Material) property of ParticleRenderer")]
public class ParticleRenderermaterialSet: LogicBlock
{
	public Variable ParticleRendererIn;

	[Parameter( VariableType.Input, typeof(UnityEngine.Material), Name = "material" )]
	public Variable materialIn;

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
			// Material is a reference type, so a null input passes this cast and is assigned as
			// null. An object of another type throws InvalidCastException.
			particleRenderer.material = (UnityEngine.Material) materialIn.Value;
			ParticleRendererOut.Value = particleRenderer;
ActivateTrigger();
			return;
		}
		return;
	}
}

} // End of namespace
