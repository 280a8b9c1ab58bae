/*
 * Replaces the Renderer's materials array with the array from the input and forwards the Renderer.
 * Cases with no Renderer go to the Error trigger.
 */
using Obvobex.Elrivik.UnityEngineBlocks;
using Obvobex.Elrivik;
using Obvobex.Elrivik.Runtime;
using UnityEngine;

namespace Obvobex.Elrivik.UnityEngineBlocks
{
	[VisualLogicBlockDescriptionAttribute("Sets materials (Material[]) property of Renderer")]
	[VisualLogicBlockAttribute("materials","UnityEngine/Renderer",ParentName="Renderer Set")]
	public class RenderermaterialsSet : LogicBlock
	{
		[Parameter(VariableType.Input,typeof(UnityEngine.Renderer),Name="Renderer")]
		public Variable RendererIn;

		[Parameter(VariableType.Input,typeof(UnityEngine.Material[]),Name="materials")]
		public Variable materialsIn;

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
				// The whole array is assigned at once, so changing one slot means reading
				// materials, editing that element and feeding the array back; a null input passes
				// the cast unchanged, while a value that is not an array throws.
				rendererIn.materials = (UnityEngine.Material[])materialsIn.Value;
				RendererOut.Value = rendererIn;
				ActivateTrigger();
				return;
			}
		}
	}
}
