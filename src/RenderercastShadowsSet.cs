/*
 * Writes a boolean input into the castShadows flag of the incoming Renderer, then passes that same
 * Renderer to its output so more blocks can act on it. A missing Renderer sends control to the
 * Error trigger instead.
 */
using System;
using Obvobex.Elrivik.UnityEngineBlocks;
using Obvobex.Elrivik;
using Obvobex.Elrivik.Runtime;
using UnityEngine;

namespace Obvobex.Elrivik.UnityEngineBlocks
{
	[VisualLogicBlockDescriptionAttribute("Sets castShadows (Boolean) property of Renderer")]
	[VisualLogicBlockAttribute("castShadows","UnityEngine/Renderer",ParentName="Renderer Set")]
	public class RenderercastShadowsSet : LogicBlock
	{
		[Parameter(VariableType.Input,typeof(UnityEngine.Renderer),Name="Renderer")]
		public Variable RendererIn;

		[Parameter(VariableType.Input,typeof(bool),Name="castShadows")]
		public Variable castShadowsIn;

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
			// The variable is typed as Renderer, so != goes through UnityEngine.Object's operator,
			// and a destroyed Renderer also counts as null here.
			var optimalCheck = rendererIn != null;

			if (!optimalCheck)
			{
				errorMessage.Value = "Renderer is NULL";
				ActivateTrigger("Error");
				return;
			}

			if (optimalCheck == expectedCheck) 
			{
				// Unboxing with (bool) throws if the castShadows input is empty or holds a
				// non-bool, and nothing in this method catches that exception.
				rendererIn.castShadows = (bool)castShadowsIn.Value;
				RendererOut.Value = rendererIn;
				ActivateTrigger();
				return;
			}
		}
	}
}
