/*
 * Outputs the array of shared materials for every slot of the Renderer, or sets the error text and
 * fires Error when the input is not a Renderer.
 */
using Obvobex.Elrivik.UnityEngineBlocks;
using Obvobex.Elrivik;
using Obvobex.Elrivik.Runtime;
using UnityEngine;

namespace Obvobex.Elrivik.UnityEngineBlocks
{
	[VisualLogicBlockDescriptionAttribute("Return sharedMaterials (Material[]) property of Renderer")]
	[VisualLogicBlockAttribute("sharedMaterials","UnityEngine/Renderer",ParentName="Renderer Get")]
	public class RenderersharedMaterialsGet : LogicBlock
	{
		[Parameter(VariableType.Input,typeof(UnityEngine.Renderer),Name="Renderer")]
		public Variable RendererIn;

		[Parameter(VariableType.Output,typeof(UnityEngine.Material[]),Name="sharedMaterials")]
		public Variable sharedmaterialsOut;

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
				// The array is forwarded as it is returned, and its elements are the shared
				// assets, so editing one Material changes it for every renderer that uses it.
				sharedmaterialsOut.Value = rendererIn.sharedMaterials;
				ActivateTrigger();
				return;
			}
		}
	}
}
