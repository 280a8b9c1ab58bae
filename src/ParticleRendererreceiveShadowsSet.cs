/*
 * Writes a Boolean from receiveShadowsIn into the receiveShadows property of a ParticleRenderer
 * and passes that renderer on through ParticleRendererOut. When the input lacks a
 * ParticleRenderer, only errorMessage changes and Error fires. The property is then left
 * unchanged.
 */
using UnityEngine;
using Obvobex.Elrivik.Runtime;

namespace Obvobex.Elrivik.UnityEngineBlocks
{
[VisualLogicBlock("receiveShadows", "UnityEngine/ParticleRenderer", ParentName = "[Inherited] ParticleRenderer Set")]
[VisualLogicBlockDescription("Sets receiveShadows (Boolean) property of ParticleRenderer")]
public class ParticleRendererreceiveShadowsSet: LogicBlock
{
	public Variable ParticleRendererIn;

	[Parameter( VariableType.Input, typeof(System.Boolean), Name = "receiveShadows" )]
	public Variable receiveShadowsIn;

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
			// The cast is not guarded. A null or non-bool value throws here rather than being
			// reported through errorMessage.
			particleRenderer.receiveShadows = (System.Boolean) receiveShadowsIn.Value;
			// The same renderer instance is forwarded, not a copy, so later blocks see the
			// property value just written.
			ParticleRendererOut.Value = particleRenderer;
ActivateTrigger();
			return;
		}
		return;
	}
}

} // End of namespace
