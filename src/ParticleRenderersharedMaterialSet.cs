/*
 * Sets the sharedMaterial of a ParticleRenderer from sharedMaterialIn and hands the renderer on
 * through ParticleRendererOut. The renderer is checked before anything is assigned. If the check
 * fails, the block fills errorMessage and activates Error, and the property is not changed.
 */
using UnityEngine;
using Obvobex.Elrivik.Runtime;

namespace Obvobex.Elrivik.UnityEngineBlocks
{
[VisualLogicBlock("sharedMaterial", "UnityEngine/ParticleRenderer", ParentName = "[Inherited] ParticleRenderer Set")]
[VisualLogicBlockDescription("Sets sharedMaterial (Material) property of ParticleRenderer")]
public class ParticleRenderersharedMaterialSet: LogicBlock
{
	public Variable ParticleRendererIn;

	[Parameter( VariableType.Input, typeof(UnityEngine.Material), Name = "sharedMaterial" )]
	public Variable sharedMaterialIn;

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
			// A null material passes this reference cast and is assigned as null. A value of
			// another type throws InvalidCastException instead of taking the Error route.
			particleRenderer.sharedMaterial = (UnityEngine.Material) sharedMaterialIn.Value;
			// The output is filled before the trigger is activated, so it already holds the
			// renderer when that trigger is handled.
			ParticleRendererOut.Value = particleRenderer;
ActivateTrigger();
			return;
		}
		return;
	}
}

} // End of namespace
