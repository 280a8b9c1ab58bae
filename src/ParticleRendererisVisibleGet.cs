/*
 * Copies the isVisible flag of a ParticleRenderer into the Boolean output isvisibleOut. In() is
 * the entry trigger and runs the null check before any read. OnInitializeDefaultData registers the
 * Exit and Error output triggers.
 */
using UnityEngine;
using Obvobex.Elrivik.Runtime;

namespace Obvobex.Elrivik.UnityEngineBlocks
{
[VisualLogicBlock("isVisible", "UnityEngine/ParticleRenderer", ParentName = "[Inherited] ParticleRenderer Get")]
[VisualLogicBlockDescription("Return isVisible (Boolean) property of ParticleRenderer")]
public class ParticleRendererisVisibleGet: LogicBlock
{
	public Variable ParticleRendererIn;

	[Parameter( VariableType.Output, typeof(System.Boolean), Name = "isVisible" )]
	public Variable isvisibleOut;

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
			// The message is stored before Error is activated, so it already holds its text when
			// that trigger is handled. isvisibleOut keeps whatever value it held before.
			errorMessage.Value = "ParticleRenderer is NULL";
			ActivateTrigger("Error");
			return;
		}
		if (is_not_null_with_error == __true) 
		{
			isvisibleOut.Value = particleRenderer.isVisible;
ActivateTrigger();
			return;
		}
		return;
	}
}

} // End of namespace
