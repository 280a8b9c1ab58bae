/*
 * Reads the Boolean isVisible of a LineRenderer into isvisibleOut. The input is converted with as,
 * and a null or destroyed result is reported with a fixed message on the "Error" trigger. A live
 * renderer has its flag copied out before ActivateTrigger() is called.
 */
using System;
using Obvobex.Elrivik.Runtime;
using UnityEngine;
using Vector2 = UnityEngine.Vector2;
using Vector3 = UnityEngine.Vector3;

namespace Obvobex.Elrivik.UnityEngineBlocks
{
[VisualLogicBlockDescription("Return isVisible (Boolean) property of LineRenderer")]
[VisualLogicBlock("isVisible", "UnityEngine/LineRenderer"
, ParentName="[Inherited] LineRenderer Get")]
public class LineRendererisVisibleGet : LogicBlock
{
	public Variable LineRendererIn; //@In

	//-------------------------------------------//
	[Parameter(VariableType.Output, typeof(Boolean), Name="isVisible")]
	public Variable isvisibleOut; //@isVisible(output)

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
			// The flag is a snapshot taken at call time; if the renderer's visibility changes
			// later, isvisibleOut keeps the old value until In() runs again.
			this.isvisibleOut.Value = inputLineRenderer.isVisible;
			ActivateTrigger();
		}
	}
}
}
