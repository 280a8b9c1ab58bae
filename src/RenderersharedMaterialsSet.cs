/*
 * Replaces every shared material slot on the Renderer with the input array, then outputs the
 * Renderer so the graph can carry on with it. A missing Renderer goes to the Error trigger.
 */
using Obvobex.Elrivik.UnityEngineBlocks;
using Obvobex.Elrivik;
using Obvobex.Elrivik.Runtime;
using UnityEngine;

namespace Obvobex.Elrivik.UnityEngineBlocks
{
	[VisualLogicBlockDescriptionAttribute("Sets sharedMaterials (Material[]) property of Renderer")]
	[VisualLogicBlockAttribute("sharedMaterials","UnityEngine/Renderer",ParentName="Renderer Set")]
	public class RenderersharedMaterialsSet : LogicBlock
	{
		[Parameter(VariableType.Input,typeof(UnityEngine.Renderer),Name="Renderer")]
		public Variable RendererIn;

		[Parameter(VariableType.Input,typeof(UnityEngine.Material[]),Name="sharedMaterials")]
		public Variable sharedMaterialsIn;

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
				// For example, an input of two materials gives a renderer with two slots, where
				// element 0 draws submesh 0 and element 1 draws submesh 1; an input that is not an
				// array throws InvalidCastException.
				rendererIn.sharedMaterials = (UnityEngine.Material[])sharedMaterialsIn.Value;
				RendererOut.Value = rendererIn;
				ActivateTrigger();
				return;
			}
		}
	}
}
