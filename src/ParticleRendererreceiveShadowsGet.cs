/*
 * Copies the receiveShadows flag of a ParticleRenderer into the Boolean output receiveshadowsOut
 * and activates a trigger. If there is no usable renderer, errorMessage is set and Error is
 * activated, and the output is not written.
 */
using UnityEngine;
using Obvobex.Elrivik.Runtime;

namespace Obvobex.Elrivik.UnityEngineBlocks
{
[VisualLogicBlock("receiveShadows", "UnityEngine/ParticleRenderer", ParentName = "[Inherited] ParticleRenderer Get")]
[VisualLogicBlockDescription("Return receiveShadows (Boolean) property of ParticleRenderer")]
public class ParticleRendererreceiveShadowsGet: LogicBlock
{
	public Variable ParticleRendererIn;

	[Parameter( VariableType.Output, typeof(System.Boolean), Name = "receiveShadows" )]
	public Variable receiveshadowsOut;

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
		// UnityEngine.Object overloads this comparison, so a destroyed renderer also compares
		// equal to null and is sent down the Error path.
		bool is_not_null_with_error = particleRenderer != null;
		if (! is_not_null_with_error) 
		{
			errorMessage.Value = "ParticleRenderer is NULL";
			ActivateTrigger("Error");
			return;
		}
		if (is_not_null_with_error == __true) 
		{
			receiveshadowsOut.Value = particleRenderer.receiveShadows;
ActivateTrigger();
			return;
		}
		return;
	}
}

} // End of namespace
