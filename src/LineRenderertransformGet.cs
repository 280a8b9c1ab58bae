/*
 * Reads the transform reference of a LineRenderer onto transformOut. In() rejects a null,
 * destroyed or wrongly typed input with a fixed message on the "Error" trigger and an early
 * return. Otherwise it writes the output and then calls ActivateTrigger().
 */
using System;
using Obvobex.Elrivik.Runtime;
using UnityEngine;
using Vector2 = UnityEngine.Vector2;
using Vector3 = UnityEngine.Vector3;

namespace Obvobex.Elrivik.UnityEngineBlocks
{
[VisualLogicBlockDescription("Return transform (Transform) property of LineRenderer")]
[Obsolete]
[VisualLogicBlock("transform", "UnityEngine/LineRenderer"
, ParentName="[Inherited] LineRenderer Get")]
public class LineRenderertransformGet : LogicBlock
{
	public Variable LineRendererIn; //@In

	//-------------------------------------------//
	[Parameter(VariableType.Output, typeof(Transform), Name="transform")]
	public Variable transformOut; //@transform(output)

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
			// Returning here leaves transformOut holding whatever a previous successful call
			// wrote.
			return;
		}
		//---------------------------------------------
		if (noErrors == defaultPropertyValue)
		{
			// Written before ActivateTrigger(), so the output already holds this reference when
			// the trigger runs.
			this.transformOut.Value = inputLineRenderer.transform;
			ActivateTrigger();
		}
	}
}
}
