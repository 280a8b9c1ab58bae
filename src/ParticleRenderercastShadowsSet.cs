/*
 * Writes a Boolean into the castShadows property of a ParticleRenderer, then hands the same
 * renderer on through ParticleRendererOut so that later blocks can keep working on it. If the
 * input holds no ParticleRenderer, only the error message is written and Error fires. The property
 * and the renderer output are left untouched in that case.
 */
using UnityEngine;
using Obvobex.Elrivik.Runtime;

namespace Obvobex.Elrivik.UnityEngineBlocks
{
[VisualLogicBlock("castShadows", "UnityEngine/ParticleRenderer", ParentName = "[Inherited] ParticleRenderer Set")]
[VisualLogicBlockDescription("Sets castShadows (Boolean) property of ParticleRenderer")]
public class ParticleRenderercastShadowsSet: LogicBlock
{
	public Variable ParticleRendererIn;

	[Parameter( VariableType.Input, typeof(System.Boolean), Name = "castShadows" )]
	public Variable castShadowsIn;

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
			// This cast is not guarded. An empty input, or a value that is not a boxed bool,
			// throws here instead of reaching the Error trigger.
			particleRenderer.castShadows = (System.Boolean) castShadowsIn.Value;
			ParticleRendererOut.Value = particleRenderer;
ActivateTrigger();
			return;
		}
		return;
	}
}

} // End of namespace
