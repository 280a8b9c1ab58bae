/*
 * Reads the castShadows flag from the Renderer on the block's input and puts it on the castShadows
 * output. When there is no Renderer, it writes an error text and fires the Error trigger instead.
 */
using System;
using Obvobex.Elrivik.UnityEngineBlocks;
using Obvobex.Elrivik;
using Obvobex.Elrivik.Runtime;
using UnityEngine;

namespace Obvobex.Elrivik.UnityEngineBlocks
{
	[VisualLogicBlockDescriptionAttribute("Return castShadows (Boolean) property of Renderer")]
	[VisualLogicBlockAttribute("castShadows","UnityEngine/Renderer",ParentName="Renderer Get")]
	public class RenderercastShadowsGet : LogicBlock
	{
		[Parameter(VariableType.Input,typeof(UnityEngine.Renderer),Name="Renderer")]
		public Variable RendererIn;

		[Parameter(VariableType.Output,typeof(bool),Name="castShadows")]
		public Variable castshadowsOut;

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
			// An input holding some other type also becomes null through the as cast, so it takes
			// the same Error path as an empty input.
			var rendererIn = (RendererIn.Value as UnityEngine.Renderer);
			var optimalCheck = rendererIn != null;

			if (!optimalCheck)
			{
				errorMessage.Value = "Renderer is NULL";
				ActivateTrigger("Error");
				return;
			}

			// Only reached with a non-null Renderer, so this branch always runs; the output is
			// written before ActivateTrigger so that the blocks after it see the new value.
			if (optimalCheck == expectedCheck) 
			{
				castshadowsOut.Value = rendererIn.castShadows;
				ActivateTrigger();
				return;
			}
		}
	}
}
