/*
 * Copies the enabled state of the input Renderer to the enabled output and fires the unnamed
 * trigger, or sets the error text and fires Error when there is no Renderer.
 */
using System;
using Obvobex.Elrivik.UnityEngineBlocks;
using Obvobex.Elrivik;
using Obvobex.Elrivik.Runtime;
using UnityEngine;

namespace Obvobex.Elrivik.UnityEngineBlocks
{
	[VisualLogicBlockDescriptionAttribute("Return enabled (Boolean) property of Renderer")]
	[VisualLogicBlockAttribute("enabled","UnityEngine/Renderer",ParentName="Renderer Get")]
	public class RendererenabledGet : LogicBlock
	{
		[Parameter(VariableType.Input,typeof(UnityEngine.Renderer),Name="Renderer")]
		public Variable RendererIn;

		[Parameter(VariableType.Output,typeof(bool),Name="enabled")]
		public Variable enabledOut;

		[Parameter(VariableType.Output,typeof(string), Name = "Error Message")]
		public Variable errorMessage;

		/// <summary>
		/// Both triggers are registered here by name; In fires Error by name on failure and calls
		/// ActivateTrigger with no name on success.
		/// </summary>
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
				// errorMessage is written only on this path, so after a successful run it keeps
				// whatever it held before.
				errorMessage.Value = "Renderer is NULL";
				ActivateTrigger("Error");
				return;
			}

			if (optimalCheck == expectedCheck) 
			{
				enabledOut.Value = rendererIn.enabled;
				ActivateTrigger();
				return;
			}
		}
	}
}
