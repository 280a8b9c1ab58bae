/*
 * Copies the camera reference of the LineRenderer in LineRendererIn into cameraOut. If the input
 * does not resolve to a live LineRenderer, In() sets a fixed error text and activates "Error". It
 * returns before cameraOut is touched, so the output keeps whatever an earlier call left there.
 */
using System;
using Obvobex.Elrivik.Runtime;
using UnityEngine;
using Vector2 = UnityEngine.Vector2;
using Vector3 = UnityEngine.Vector3;

namespace Obvobex.Elrivik.UnityEngineBlocks
{
[VisualLogicBlock("camera", "UnityEngine/LineRenderer"
, ParentName="[Inherited] LineRenderer Get")]
[Obsolete]
[VisualLogicBlockDescription("Return camera (Camera) property of LineRenderer")]
public class LineRenderercameraGet : LogicBlock
{
	public Variable LineRendererIn; //@In

	//-------------------------------------------//
	public Variable cameraOut; //@camera(output)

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
			// Past the early return, noErrors is true and so equals defaultPropertyValue; this
			// branch runs on every call that gets this far.
			this.cameraOut.Value = inputLineRenderer.camera;
			ActivateTrigger();
		}
	}
}
}
