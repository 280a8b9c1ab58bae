/*
 * Fetches the Renderer's material into the material output, or fires Error with "Renderer is NULL"
 * when the input does not hold a Renderer.
 */
using Obvobex.Elrivik.UnityEngineBlocks;
using Obvobex.Elrivik;
using Obvobex.Elrivik.Runtime;
using UnityEngine;

namespace Obvobex.Elrivik.UnityEngineBlocks
{
	[VisualLogicBlockDescriptionAttribute("Return material (Material) property of Renderer")]
	[VisualLogicBlockAttribute("material","UnityEngine/Renderer",ParentName="Renderer Get")]
	public class RenderermaterialGet : LogicBlock
	{
		[Parameter(VariableType.Input,typeof(UnityEngine.Renderer),Name="Renderer")]
		public Variable RendererIn;

		[Parameter(VariableType.Output,typeof(UnityEngine.Material),Name="material")]
		public Variable materialOut;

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
				// In Unity, reading material returns this renderer's own instance and copies the
				// shared material the first time it is read, so edits to it do not reach other
				// renderers that use the same asset.
				materialOut.Value = rendererIn.material;
				ActivateTrigger();
				return;
			}
		}
	}
}
