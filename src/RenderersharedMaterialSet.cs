/*
 * Assigns the input Material as the Renderer's shared material and forwards the Renderer. If the
 * Renderer input is null, it goes to the Error trigger instead.
 */
using Obvobex.Elrivik.UnityEngineBlocks;
using Obvobex.Elrivik;
using Obvobex.Elrivik.Runtime;
using UnityEngine;

namespace Obvobex.Elrivik.UnityEngineBlocks
{
	[VisualLogicBlockDescriptionAttribute("Sets sharedMaterial (Material) property of Renderer")]
	[VisualLogicBlockAttribute("sharedMaterial","UnityEngine/Renderer",ParentName="Renderer Set")]
	public class RenderersharedMaterialSet : LogicBlock
	{
		[Parameter(VariableType.Input,typeof(UnityEngine.Renderer),Name="Renderer")]
		public Variable RendererIn;

		[Parameter(VariableType.Input,typeof(UnityEngine.Material),Name="sharedMaterial")]
		public Variable sharedMaterialIn;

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
			// This uses Unity's null comparison, so a destroyed Renderer is turned away here
			// rather than failing later at the property write.
			var optimalCheck = rendererIn != null;

			if (!optimalCheck)
			{
				errorMessage.Value = "Renderer is NULL";
				ActivateTrigger("Error");
				return;
			}

			if (optimalCheck == expectedCheck) 
			{
				// Assigning the same Material to several renderers this way makes them share it;
				// the cast accepts a null input and throws on a value of the wrong type.
				rendererIn.sharedMaterial = (UnityEngine.Material)sharedMaterialIn.Value;
				RendererOut.Value = rendererIn;
				ActivateTrigger();
				return;
			}
		}
	}
}
