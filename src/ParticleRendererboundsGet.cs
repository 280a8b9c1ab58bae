/*
 * Reads the bounds of a ParticleRenderer held in an input variable and stores the Bounds value in
 * boundsOut, then activates a trigger. If the input holds no ParticleRenderer, the block writes an
 * error message and activates Error instead.
 */
using UnityEngine;
using Obvobex.Elrivik.Runtime;

namespace Obvobex.Elrivik.UnityEngineBlocks
{
[VisualLogicBlock("bounds", "UnityEngine/ParticleRenderer", ParentName = "[Inherited] ParticleRenderer Get")]
[VisualLogicBlockDescription("Return bounds (Bounds) property of ParticleRenderer")]
public class ParticleRendererboundsGet: LogicBlock
{
	public Variable ParticleRendererIn;

	public Variable boundsOut;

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
		// The as-cast gives null both when the input is empty and when it holds some other type,
		// so either case takes the Error path.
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
			boundsOut.Value = particleRenderer.bounds;
ActivateTrigger();
			return;
		}
		return;
	}
}

} // End of namespace
