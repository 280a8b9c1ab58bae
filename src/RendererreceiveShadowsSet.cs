/*
 * Sets the Renderer's receiveShadows flag from a boolean input and passes the Renderer on. With no
 * Renderer, it fills in the error message and fires Error.
 */
using System;
using Obvobex.Elrivik.UnityEngineBlocks;
using Obvobex.Elrivik;
using Obvobex.Elrivik.Runtime;
using UnityEngine;

namespace Obvobex.Elrivik.UnityEngineBlocks
{
	[VisualLogicBlockDescriptionAttribute("Sets receiveShadows (Boolean) property of Renderer")]
	[VisualLogicBlockAttribute("receiveShadows","UnityEngine/Renderer",ParentName="Renderer Set")]
	public class RendererreceiveShadowsSet : LogicBlock
	{
		[Parameter(VariableType.Input,typeof(UnityEngine.Renderer),Name="Renderer")]
		public Variable RendererIn;

		[Parameter(VariableType.Input,typeof(bool),Name="receiveShadows")]
		public Variable receiveShadowsIn;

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
			// expectedCheck is fixed at true, so the comparison further down holds whenever the
			// null check passes.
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
				// The flag is written before RendererOut and the trigger; if unboxing the input
				// throws, neither the output nor the trigger is reached.
				rendererIn.receiveShadows = (bool)receiveShadowsIn.Value;
				RendererOut.Value = rendererIn;
				ActivateTrigger();
				return;
			}
		}
	}
}
