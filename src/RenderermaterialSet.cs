/*
 * Assigns a Material from the input to the Renderer's material slot and outputs the Renderer so
 * more blocks can use it. A missing Renderer leads to the Error trigger.
 */
using Obvobex.Elrivik.UnityEngineBlocks;
using Obvobex.Elrivik;
using Obvobex.Elrivik.Runtime;
using UnityEngine;

namespace Obvobex.Elrivik.UnityEngineBlocks
{
	[VisualLogicBlockDescriptionAttribute("Sets material (Material) property of Renderer")]
	[VisualLogicBlockAttribute("material","UnityEngine/Renderer",ParentName="Renderer Set")]
	public class RenderermaterialSet : LogicBlock
	{
		[Parameter(VariableType.Input,typeof(UnityEngine.Renderer),Name="Renderer")]
		public Variable RendererIn;

		[Parameter(VariableType.Input,typeof(UnityEngine.Material),Name="material")]
		public Variable materialIn;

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
				// The reference cast lets a null material input through as null, while any value
				// that is not a Material throws InvalidCastException before RendererOut is set.
				rendererIn.material = (UnityEngine.Material)materialIn.Value;
				// This is set only after the assignment succeeds, so the blocks after it never get
				// a Renderer whose material write failed.
				RendererOut.Value = rendererIn;
				ActivateTrigger();
				return;
			}
		}
	}
}
