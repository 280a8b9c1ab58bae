/*
 * Reads the Boolean useLightProbes of a LineRenderer into uselightprobesOut. The input is
 * converted with as and null-checked. Failure sets errorMessage and activates "Error"; success
 * copies the flag and calls ActivateTrigger().
 */
using System;
using Obvobex.Elrivik.Runtime;
using UnityEngine;
using Vector2 = UnityEngine.Vector2;
using Vector3 = UnityEngine.Vector3;

namespace Obvobex.Elrivik.UnityEngineBlocks
{
[VisualLogicBlockDescription("Return useLightProbes (Boolean) property of LineRenderer")]
[VisualLogicBlock("useLightProbes", "UnityEngine/LineRenderer"
, ParentName="[Inherited] LineRenderer Get")]
public class LineRendereruseLightProbesGet : LogicBlock
{
	public Variable LineRendererIn; //@In

	//-------------------------------------------//
	[Parameter(VariableType.Output, typeof(Boolean), Name="useLightProbes")]
	public Variable uselightprobesOut; //@useLightProbes(output)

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
			// errorMessage is not cleared on the success path, so it keeps this text after a later
			// successful call.
			return;
		}
		//---------------------------------------------
		if (noErrors == defaultPropertyValue)
		{
			// The flag is copied at call time, so a later change on the renderer shows here only
			// after In() runs again.
			this.uselightprobesOut.Value = inputLineRenderer.useLightProbes;
			ActivateTrigger();
		}
	}
}
}
