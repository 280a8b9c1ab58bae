/*
 * Reads the Renderer's sharedMaterial into the output; this is the referenced material asset, with
 * no per-renderer copy made. A missing Renderer fires the Error trigger.
 */
using Obvobex.Elrivik.UnityEngineBlocks;
using Obvobex.Elrivik;
using Obvobex.Elrivik.Runtime;
using UnityEngine;

namespace Obvobex.Elrivik.UnityEngineBlocks
{
	[VisualLogicBlockAttribute("sharedMaterial","UnityEngine/Renderer",ParentName="Renderer Get")]
	[VisualLogicBlockDescriptionAttribute("Return sharedMaterial (Material) property of Renderer")]
	public class RenderersharedMaterialGet : LogicBlock
	{
		[Parameter(VariableType.Input,typeof(UnityEngine.Renderer),Name="Renderer")]
		public Variable RendererIn;

		[Parameter(VariableType.Output,typeof(UnityEngine.Material),Name="sharedMaterial")]
		public Variable sharedmaterialOut;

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
				// Unlike reading material, this read creates no copy, so edits to the returned
				// Material affect every renderer that shares it.
				sharedmaterialOut.Value = rendererIn.sharedMaterial;
				ActivateTrigger();
				return;
			}
		}
	}
}
