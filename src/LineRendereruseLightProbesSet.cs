/*
 * Writes the Boolean from useLightProbesIn into a LineRenderer's useLightProbes and passes the
 * same renderer on through LineRendererOut. Only the renderer is null-checked; a missing or
 * destroyed one gets a fixed message on the "Error" trigger and no change.
 */
using System;
using Obvobex.Elrivik.Runtime;
using UnityEngine;
using Vector2 = UnityEngine.Vector2;
using Vector3 = UnityEngine.Vector3;

namespace Obvobex.Elrivik.UnityEngineBlocks
{
[VisualLogicBlockDescription("Sets useLightProbes (Boolean) property of LineRenderer")]
[VisualLogicBlock("useLightProbes", "UnityEngine/LineRenderer"
, ParentName="[Inherited] LineRenderer Set")]
public class LineRendereruseLightProbesSet : LogicBlock
{
	public Variable LineRendererIn; //@In

	//-------------------------------------------//
	[Parameter(VariableType.Input, typeof(Boolean), Name="useLightProbes")]
	public Variable useLightProbesIn; //@useLightProbes(input)

	//--------------Default Properties-----------//
	public Variable LineRendererOut; //@LineRenderer(output)
		//----------Error Variable-----------------//
		[Parameter(VariableType.Output, typeof(string), Name = "Error Message")]
		public Variable errorMessage;


	public override void OnInitializeDefaultData()
	{
		RegisterOutputTrigger("Exit");
		RegisterOutputTrigger("Error");
	}
	[EntryTrigger]
	public void In()
	{
		//---------------------------------------------
		bool defaultPropertyValue = true;
		var inputLineRenderer = LineRendererIn.Value as UnityEngine.LineRenderer;
		//---------------------------------------------
		var noErrors = inputLineRenderer != null;//@DECLINE_CONDITION_NOT_NULL
		if (!noErrors)
		{//@ERROR_MESSAGE
			errorMessage.Value = "LineRenderer is NULL";
			ActivateTrigger("Error");
			return;
		}
		//---------------------------------------------
		if (noErrors == defaultPropertyValue)
		{
			// The bool cast runs before LineRendererOut is written, so an input that cannot be
			// cast makes the call throw with the renderer, the output and the triggers all
			// untouched. For example, an input of true sets useLightProbes to true, and then the
			// renderer goes out.
			inputLineRenderer.useLightProbes = (bool)useLightProbesIn.Value;
			this.LineRendererOut.Value = inputLineRenderer;
			ActivateTrigger();
		}
	}
}
}
