/*
 * Reads the lightProbeAnchor Transform of a LineRenderer and puts it on lightprobeanchorOut. In()
 * null-checks the converted input first. On failure it writes errorMessage and activates "Error";
 * on success it writes the output and then calls ActivateTrigger().
 */
using Obvobex.Elrivik.Runtime;
using UnityEngine;
using Vector2 = UnityEngine.Vector2;
using Vector3 = UnityEngine.Vector3;

namespace Obvobex.Elrivik.UnityEngineBlocks
{
[VisualLogicBlock("lightProbeAnchor", "UnityEngine/LineRenderer"
, ParentName="[Inherited] LineRenderer Get")]
[VisualLogicBlockDescription("Return lightProbeAnchor (Transform) property of LineRenderer")]
public class LineRendererlightProbeAnchorGet : LogicBlock
{
	public Variable LineRendererIn; //@In

	//-------------------------------------------//
	[Parameter(VariableType.Output, typeof(Transform), Name="lightProbeAnchor")]
	public Variable lightprobeanchorOut; //@lightProbeAnchor(output)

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
			// Only the renderer is checked, so whatever the property returns, null included, goes
			// to the output without taking the error path.
			this.lightprobeanchorOut.Value = inputLineRenderer.lightProbeAnchor;
			ActivateTrigger();
		}
	}
}
}
