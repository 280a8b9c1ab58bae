/*
 * Assigns a Material array from materialsIn to the materials of a ParticleRenderer, then forwards
 * that renderer through ParticleRendererOut. A failed renderer check writes errorMessage and
 * activates Error, and the property is not changed. The renderer is checked, but the array input
 * is not.
 */
using UnityEngine;
using Obvobex.Elrivik.Runtime;

namespace Obvobex.Elrivik.UnityEngineBlocks
{
[VisualLogicBlock("materials", "UnityEngine/ParticleRenderer", ParentName = "[Inherited] ParticleRenderer Set")]
[VisualLogicBlockDescription("Sets materials (Material[]) property of ParticleRenderer")]
public class ParticleRenderermaterialsSet: LogicBlock
{
	public Variable ParticleRendererIn;

	[Parameter( VariableType.Input, typeof(UnityEngine.Material[]), Name = "materials" )]
	public Variable materialsIn;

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
			// A null input is assigned as null. An object that is not a Material array throws at
			// this cast after the renderer check has already passed.
			particleRenderer.materials = (UnityEngine.Material[]) materialsIn.Value;
			ParticleRendererOut.Value = particleRenderer;
ActivateTrigger();
			return;
		}
		return;
	}
}

} // End of namespace
