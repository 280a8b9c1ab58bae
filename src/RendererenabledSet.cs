/*
 * Sets the Renderer's enabled flag from a boolean input and forwards the Renderer to its output.
 * If the Renderer input is null or not a Renderer, it goes to the Error trigger instead.
 */
using System;
using Obvobex.Elrivik.UnityEngineBlocks;
using Obvobex.Elrivik;
using Obvobex.Elrivik.Runtime;
using UnityEngine;

namespace Obvobex.Elrivik.UnityEngineBlocks
{
	[VisualLogicBlockDescriptionAttribute("Sets enabled (Boolean) property of Renderer")]
	[VisualLogicBlockAttribute("enabled","UnityEngine/Renderer",ParentName="Renderer Set")]
	public class RendererenabledSet : LogicBlock
	{
		[Parameter(VariableType.Input,typeof(UnityEngine.Renderer),Name="Renderer")]
		public Variable RendererIn;

		[Parameter(VariableType.Input,typeof(bool),Name="enabled")]
		public Variable enabledIn;

		[Parameter(VariableType.Output,typeof(UnityEngine.Renderer),Name="Renderer")]
		public Variable RendererOut;

		[Parameter(VariableType.Output,typeof(string), Name = "Error Message")]
		public Variable errorMessage;

		public override void OnInitializeDefaultData()
		{
			RegisterOutputTrigger("Exit");
			RegisterOutputTrigger("Error");
		}

		[EntryTrigger]
		public void In() 
		{
			var expectedCheck = true;
			var rendererIn = (RendererIn.Value as UnityEngine.Renderer);
			var optimalCheck = rendererIn != null;

			if (!optimalCheck)
			{
				errorMessage.Value = "Renderer is NULL";
				ActivateTrigger("Error");
				return;
			}

			if (optimalCheck == expectedCheck) 
			{
				// For example, an enabledIn of false stops this renderer from drawing while its
				// GameObject stays active; a null enabledIn throws when it is unboxed.
				rendererIn.enabled = (bool)enabledIn.Value;
				// RendererOut gets the same reference, not a copy, so later blocks act on the
				// Renderer that was just changed.
				RendererOut.Value = rendererIn;
				ActivateTrigger();
				return;
			}
		}
	}
}
