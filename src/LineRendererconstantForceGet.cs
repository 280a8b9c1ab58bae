/*
 * Publishes the constantForce reference of a LineRenderer on constantforceOut. In() converts
 * LineRendererIn and rejects null with the "Error" trigger. Otherwise it writes the output and
 * calls ActivateTrigger().
 */
using System;
using Obvobex.Elrivik.Runtime;
using UnityEngine;
using Vector2 = UnityEngine.Vector2;
using Vector3 = UnityEngine.Vector3;

namespace Obvobex.Elrivik.UnityEngineBlocks
{
[VisualLogicBlockDescription("Return constantForce (ConstantForce) property of LineRenderer")]
[VisualLogicBlock("constantForce", "UnityEngine/LineRenderer"
, ParentName="[Inherited] LineRenderer Get")]
[Obsolete]
public class LineRendererconstantForceGet : LogicBlock
{
	public Variable LineRendererIn; //@In

	//-------------------------------------------//
	[Parameter(VariableType.Output, typeof(ConstantForce), Name="constantForce")]
	public Variable constantforceOut; //@constantForce(output)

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
			// errorMessage is written only on failure and is not cleared on success, so after a
			// later successful call it still holds this text from the last failed one.
			errorMessage.Value = "LineRenderer is NULL";
			ActivateTrigger("Error");
			return;
		}
		//---------------------------------------------
		if (noErrors == defaultPropertyValue)
		{
			// Only the renderer was null-checked; whatever this property yields is passed on
			// unchanged.
			this.constantforceOut.Value = inputLineRenderer.constantForce;
			ActivateTrigger();
		}
	}
}
}
