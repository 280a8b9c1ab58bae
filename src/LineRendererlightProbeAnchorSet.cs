/*
 * Assigns the Transform held in lightProbeAnchorIn to a LineRenderer's lightProbeAnchor, then
 * hands the same renderer on through LineRendererOut. In() first null-checks the renderer; a null
 * or destroyed input gets a fixed message on the "Error" trigger and changes nothing.
 */
using Obvobex.Elrivik.Runtime;
using UnityEngine;
using Vector2 = UnityEngine.Vector2;
using Vector3 = UnityEngine.Vector3;

namespace Obvobex.Elrivik.UnityEngineBlocks
{
[VisualLogicBlockDescription("Sets lightProbeAnchor (Transform) property of LineRenderer")]
[VisualLogicBlock("lightProbeAnchor", "UnityEngine/LineRenderer"
, ParentName="[Inherited] LineRenderer Set")]
public class LineRendererlightProbeAnchorSet : LogicBlock
{
	public Variable LineRendererIn; //@In

	//-------------------------------------------//
	[Parameter(VariableType.Input, typeof(Transform), Name="lightProbeAnchor")]
	public Variable lightProbeAnchorIn; //@lightProbeAnchor(input)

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
			// Only the renderer is validated: a null anchor input casts to null and is assigned as
			// is. The assignment comes before LineRendererOut is written, so if the cast throws,
			// neither the output nor the trigger is set.
			inputLineRenderer.lightProbeAnchor = (Transform)lightProbeAnchorIn.Value;
			this.LineRendererOut.Value = inputLineRenderer;
			ActivateTrigger();
		}
	}
}
}
