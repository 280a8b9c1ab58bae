/*
 * Reads the Int32 lightmapIndex of a LineRenderer into lightmapindexOut. OnInitializeDefaultData
 * registers "Exit" and "Error". In() takes the "Error" route with a fixed message when
 * LineRendererIn does not resolve to a live renderer. Otherwise it copies the index out and calls
 * ActivateTrigger().
 */
using System;
using Obvobex.Elrivik.Runtime;
using UnityEngine;
using Vector2 = UnityEngine.Vector2;
using Vector3 = UnityEngine.Vector3;

namespace Obvobex.Elrivik.UnityEngineBlocks
{
[VisualLogicBlock("lightmapIndex", "UnityEngine/LineRenderer"
, ParentName="[Inherited] LineRenderer Get")]
[VisualLogicBlockDescription("Return lightmapIndex (Int32) property of LineRenderer")]
public class LineRendererlightmapIndexGet : LogicBlock
{
	public Variable LineRendererIn; //@In

	//-------------------------------------------//
	[Parameter(VariableType.Output, typeof(Int32), Name="lightmapIndex")]
	public Variable lightmapindexOut; //@lightmapIndex(output)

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
			// The int is copied at call time; setting the index on the renderer later does not
			// update lightmapindexOut until In() runs again.
			this.lightmapindexOut.Value = inputLineRenderer.lightmapIndex;
			ActivateTrigger();
		}
	}
}
}
