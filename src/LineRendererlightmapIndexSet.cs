/*
 * Writes the integer from lightmapIndexIn into a LineRenderer's lightmapIndex and passes the same
 * renderer on through LineRendererOut. In() validates only the renderer; a missing or destroyed
 * one is reported on "Error" with nothing changed.
 */
using System;
using Obvobex.Elrivik.Runtime;
using UnityEngine;
using Vector2 = UnityEngine.Vector2;
using Vector3 = UnityEngine.Vector3;

namespace Obvobex.Elrivik.UnityEngineBlocks
{
[VisualLogicBlockDescription("Sets lightmapIndex (Int32) property of LineRenderer")]
[VisualLogicBlock("lightmapIndex", "UnityEngine/LineRenderer"
, ParentName="[Inherited] LineRenderer Set")]
public class LineRendererlightmapIndexSet : LogicBlock
{
	public Variable LineRendererIn; //@In

	//-------------------------------------------//
	[Parameter(VariableType.Input, typeof(Int32), Name="lightmapIndex")]
	public Variable lightmapIndexIn; //@lightmapIndex(input)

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
			// The cast runs before LineRendererOut is written, so an input that cannot be cast to
			// int makes the call throw with the renderer unchanged and no trigger activated. For
			// example, an input of 2 leaves lightmapIndex at 2 and the renderer on the output.
			inputLineRenderer.lightmapIndex = (int)lightmapIndexIn.Value;
			this.LineRendererOut.Value = inputLineRenderer;
			ActivateTrigger();
		}
	}
}
}
