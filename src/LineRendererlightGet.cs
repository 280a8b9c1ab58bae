/*
 * Publishes the light reference of the LineRenderer in LineRendererIn on lightOut. In() makes one
 * null test on the converted input and then either reports an error or writes the output; the two
 * outcomes never both happen in one call.
 */
using System;
using Obvobex.Elrivik.Runtime;
using UnityEngine;
using Vector2 = UnityEngine.Vector2;
using Vector3 = UnityEngine.Vector3;

namespace Obvobex.Elrivik.UnityEngineBlocks
{
[VisualLogicBlockDescription("Return light (Light) property of LineRenderer")]
[VisualLogicBlock("light", "UnityEngine/LineRenderer"
, ParentName="[Inherited] LineRenderer Get")]
[Obsolete]
public class LineRendererlightGet : LogicBlock
{
	public Variable LineRendererIn; //@In

	//-------------------------------------------//
	[Parameter(VariableType.Output, typeof(Light), Name="light")]
	public Variable lightOut; //@light(output)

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
		// Converting with as means a wrongly typed input becomes null and takes the error path.
		var inputLineRenderer = LineRendererIn.Value as UnityEngine.LineRenderer;
		//---------------------------------------------
		var noErrors = inputLineRenderer != null;//@DECLINE_CONDITION_NOT_NULL
		if (!noErrors)
		{//@ERROR_MESSAGE
			errorMessage.Value = "LineRenderer is NULL";
			ActivateTrigger("Error");
			// Returning here skips the output write and ActivateTrigger(), so lightOut keeps its
			// previous value.
			return;
		}
		//---------------------------------------------
		if (noErrors == defaultPropertyValue)
		{
			this.lightOut.Value = inputLineRenderer.light;
			ActivateTrigger();
		}
	}
}
}
