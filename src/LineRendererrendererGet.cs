/*
 * Publishes the renderer reference of the LineRenderer in LineRendererIn on rendererOut. In()
 * makes one null test on the converted input. A failure writes errorMessage and activates "Error"
 * before returning. A live renderer has the property copied to the output and then
 * ActivateTrigger() called.
 */
using System;
using Obvobex.Elrivik.Runtime;
using UnityEngine;
using Vector2 = UnityEngine.Vector2;
using Vector3 = UnityEngine.Vector3;

namespace Obvobex.Elrivik.UnityEngineBlocks
{
[VisualLogicBlock("renderer", "UnityEngine/LineRenderer"
, ParentName="[Inherited] LineRenderer Get")]
[Obsolete]
[VisualLogicBlockDescription("Return renderer (Renderer) property of LineRenderer")]
public class LineRendererrendererGet : LogicBlock
{
	public Variable LineRendererIn; //@In

	//-------------------------------------------//
	[Parameter(VariableType.Output, typeof(Renderer), Name="renderer")]
	public Variable rendererOut; //@renderer(output)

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
		// Converted with as, so an input of the wrong type becomes null and is reported with the
		// same "LineRenderer is NULL" text as a missing one.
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
			this.rendererOut.Value = inputLineRenderer.renderer;
			ActivateTrigger();
		}
	}
}
}
