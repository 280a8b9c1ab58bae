/*
 * Writes the Vector4 from lightmapTilingOffsetIn into a LineRenderer's lightmapTilingOffset and
 * hands the same renderer on through LineRendererOut. A missing or destroyed renderer is reported
 * with a fixed message on "Error", and nothing is assigned.
 */
using Obvobex.Elrivik.Runtime;
using UnityEngine;
using Vector2 = UnityEngine.Vector2;
using Vector3 = UnityEngine.Vector3;

namespace Obvobex.Elrivik.UnityEngineBlocks
{
[VisualLogicBlockDescription("Sets lightmapTilingOffset (Vector4) property of LineRenderer")]
[VisualLogicBlock("lightmapTilingOffset", "UnityEngine/LineRenderer"
, ParentName="[Inherited] LineRenderer Set")]
public class LineRendererlightmapTilingOffsetSet : LogicBlock
{
	public Variable LineRendererIn; //@In

	//-------------------------------------------//
	[Parameter(VariableType.Input, typeof(Vector4), Name="lightmapTilingOffset")]
	public Variable lightmapTilingOffsetIn; //@lightmapTilingOffset(input)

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
			// All four components are set at once as one struct value. The cast happens before
			// LineRendererOut is written, so if the input does not hold a Vector4, the call throws
			// before the output or any trigger is touched.
			inputLineRenderer.lightmapTilingOffset = (Vector4)lightmapTilingOffsetIn.Value;
			// The output is the same renderer object, now carrying the new offset.
			this.LineRendererOut.Value = inputLineRenderer;
			ActivateTrigger();
		}
	}
}
}
