/*
 * Reads the Vector4 lightmapTilingOffset of a LineRenderer into lightmaptilingoffsetOut. In()
 * null-checks the converted LineRendererIn and reports failure with a fixed message on "Error". On
 * success it writes the vector before calling ActivateTrigger().
 */
using Obvobex.Elrivik.Runtime;
using UnityEngine;
using Vector2 = UnityEngine.Vector2;
using Vector3 = UnityEngine.Vector3;

namespace Obvobex.Elrivik.UnityEngineBlocks
{
[VisualLogicBlock("lightmapTilingOffset", "UnityEngine/LineRenderer"
, ParentName="[Inherited] LineRenderer Get")]
[VisualLogicBlockDescription("Return lightmapTilingOffset (Vector4) property of LineRenderer")]
public class LineRendererlightmapTilingOffsetGet : LogicBlock
{
	public Variable LineRendererIn; //@In

	//-------------------------------------------//
	[Parameter(VariableType.Output, typeof(Vector4), Name="lightmapTilingOffset")]
	public Variable lightmaptilingoffsetOut; //@lightmapTilingOffset(output)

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
			// Vector4 is a struct, so the output holds a copy: changing the value on the output
			// does not alter the renderer, and a later change on the renderer does not update the
			// output.
			this.lightmaptilingoffsetOut.Value = inputLineRenderer.lightmapTilingOffset;
			ActivateTrigger();
		}
	}
}
}
