/*
 * Reads whether the input Renderer receives shadows and puts that boolean on the receiveShadows
 * output. When the Renderer is missing, it writes an error text and fires Error.
 */
using System;
using Obvobex.Elrivik.UnityEngineBlocks;
using Obvobex.Elrivik;
using Obvobex.Elrivik.Runtime;
using UnityEngine;

namespace Obvobex.Elrivik.UnityEngineBlocks
{
	[VisualLogicBlockAttribute("receiveShadows","UnityEngine/Renderer",ParentName="Renderer Get")]
	[VisualLogicBlockDescriptionAttribute("Return receiveShadows (Boolean) property of Renderer")]
	public class RendererreceiveShadowsGet : LogicBlock
	{
		[Parameter(VariableType.Input,typeof(UnityEngine.Renderer),Name="Renderer")]
		public Variable RendererIn;

		[Parameter(VariableType.Output,typeof(bool),Name="receiveShadows")]
		public Variable receiveshadowsOut;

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
			// This one flag decides both outcomes: false leads to Error and a return, true leads
			// to the read below.
			var optimalCheck = rendererIn != null;

			if (!optimalCheck)
			{
				errorMessage.Value = "Renderer is NULL";
				ActivateTrigger("Error");
				return;
			}

			if (optimalCheck == expectedCheck) 
			{
				// The output holds a plain bool, so later changes to the renderer do not show up
				// there until the block runs again.
				receiveshadowsOut.Value = rendererIn.receiveShadows;
				ActivateTrigger();
				return;
			}
		}
	}
}
