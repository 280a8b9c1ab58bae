/*
 * Reads the rigidbody reference of a LineRenderer onto rigidbodyOut. OnInitializeDefaultData
 * registers the "Exit" and "Error" triggers. Each call to In() either reports a null input on
 * "Error" or writes the output and calls ActivateTrigger().
 */
using System;
using Obvobex.Elrivik.Runtime;
using UnityEngine;
using Vector2 = UnityEngine.Vector2;
using Vector3 = UnityEngine.Vector3;

namespace Obvobex.Elrivik.UnityEngineBlocks
{
[VisualLogicBlockDescription("Return rigidbody (Rigidbody) property of LineRenderer")]
[Obsolete]
[VisualLogicBlock("rigidbody", "UnityEngine/LineRenderer"
, ParentName="[Inherited] LineRenderer Get")]
public class LineRendererrigidbodyGet : LogicBlock
{
	public Variable LineRendererIn; //@In

	//-------------------------------------------//
	[Parameter(VariableType.Output, typeof(Rigidbody), Name="rigidbody")]
	public Variable rigidbodyOut; //@rigidbody(output)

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
		// The test uses Unity's overloaded equality because inputLineRenderer has the LineRenderer
		// type, so a destroyed renderer is treated the same as a null one.
		if (!noErrors)
		{//@ERROR_MESSAGE
			errorMessage.Value = "LineRenderer is NULL";
			ActivateTrigger("Error");
			return;
		}
		//---------------------------------------------
		if (noErrors == defaultPropertyValue)
		{
			// Only the renderer was checked; the property's own result is passed on unchanged.
			this.rigidbodyOut.Value = inputLineRenderer.rigidbody;
			ActivateTrigger();
		}
	}
}
}
