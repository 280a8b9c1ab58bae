/*
 * Reads the audio reference of the LineRenderer held in LineRendererIn and publishes it on
 * audioOut; In() is the entry point and does all the work in one pass.
 */
using System;
using Obvobex.Elrivik.Runtime;
using UnityEngine;
using Vector2 = UnityEngine.Vector2;
using Vector3 = UnityEngine.Vector3;

namespace Obvobex.Elrivik.UnityEngineBlocks
{
[VisualLogicBlockDescription("Return audio (AudioSource) property of LineRenderer")]
[Obsolete]
[VisualLogicBlock("audio", "UnityEngine/LineRenderer"
, ParentName="[Inherited] LineRenderer Get")]
public class LineRendereraudioGet : LogicBlock
{
	public Variable LineRendererIn; //@In

	//-------------------------------------------//
	[Parameter(VariableType.Output, typeof(AudioSource), Name="audio")]
	public Variable audioOut; //@audio(output)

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
		// inputLineRenderer has the LineRenderer type, so the check above uses Unity's overloaded
		// equality, and a destroyed renderer lands here as well as a missing one.
		if (!noErrors)
		{//@ERROR_MESSAGE
			errorMessage.Value = "LineRenderer is NULL";
			ActivateTrigger("Error");
			return;
		}
		//---------------------------------------------
		if (noErrors == defaultPropertyValue)
		{
			// The output is written before ActivateTrigger is called, so it already holds the new
			// reference when the trigger runs.
			this.audioOut.Value = inputLineRenderer.audio;
			ActivateTrigger();
		}
	}
}
}
