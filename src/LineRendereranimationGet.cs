/*
 * Reads the animation reference of a LineRenderer and puts it on animationOut.
 * OnInitializeDefaultData registers the "Exit" and "Error" triggers. Each call of In() ends in one
 * of two ways. On a null input it writes errorMessage and activates "Error". Otherwise it writes
 * animationOut and then calls ActivateTrigger() with no name.
 */
using System;
using Obvobex.Elrivik.Runtime;
using UnityEngine;
using Vector2 = UnityEngine.Vector2;
using Vector3 = UnityEngine.Vector3;

namespace Obvobex.Elrivik.UnityEngineBlocks
{
[VisualLogicBlock("animation", "UnityEngine/LineRenderer"
, ParentName="[Inherited] LineRenderer Get")]
[VisualLogicBlockDescription("Return animation (Animation) property of LineRenderer")]
[Obsolete]
public class LineRendereranimationGet : LogicBlock
{
	public Variable LineRendererIn; //@In

	//-------------------------------------------//
	[Parameter(VariableType.Output, typeof(Animation), Name="animation")]
	public Variable animationOut; //@animation(output)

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
		// The as conversion turns a value of any other type into null instead of throwing, so that
		// value is reported through the same error path.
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
			this.animationOut.Value = inputLineRenderer.animation;
			ActivateTrigger();
		}
	}
}
}
