/*
 * Outputs the Renderer's materials array, with one entry per material slot, or fires Error when no
 * Renderer is supplied.
 */
using Obvobex.Elrivik.UnityEngineBlocks;
using Obvobex.Elrivik;
using Obvobex.Elrivik.Runtime;
using UnityEngine;

namespace Obvobex.Elrivik.UnityEngineBlocks
{
	[VisualLogicBlockAttribute("materials","UnityEngine/Renderer",ParentName="Renderer Get")]
	[VisualLogicBlockDescriptionAttribute("Return materials (Material[]) property of Renderer")]
	public class RenderermaterialsGet : LogicBlock
	{
		[Parameter(VariableType.Input,typeof(UnityEngine.Renderer),Name="Renderer")]
		public Variable RendererIn;

		[Parameter(VariableType.Output,typeof(UnityEngine.Material[]),Name="materials")]
		public Variable materialsOut;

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
				// Unity returns a new array of per-renderer instances here, so changing the
				// array's elements does not change the renderer until the array is assigned back,
				// for example with RenderermaterialsSet.
				materialsOut.Value = rendererIn.materials;
				ActivateTrigger();
				return;
			}
		}
	}
}
