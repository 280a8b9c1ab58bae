/*
 * Puts the Renderer's world-to-local Matrix4x4, which maps world space into the renderer's local
 * space, on the output, or fires Error when no Renderer is connected.
 */
using Obvobex.Elrivik.UnityEngineBlocks;
using Obvobex.Elrivik;
using Obvobex.Elrivik.Runtime;
using UnityEngine;

namespace Obvobex.Elrivik.UnityEngineBlocks
{
	[VisualLogicBlockAttribute("worldToLocalMatrix","UnityEngine/Renderer",ParentName="Renderer Get")]
	[VisualLogicBlockDescriptionAttribute("Return worldToLocalMatrix (Matrix4x4) property of Renderer")]
	public class RendererworldToLocalMatrixGet : LogicBlock
	{
		[Parameter(VariableType.Input,typeof(UnityEngine.Renderer),Name="Renderer")]
		public Variable RendererIn;

		[Parameter(VariableType.Output,typeof(UnityEngine.Matrix4x4),Name="worldToLocalMatrix")]
		public Variable worldtolocalmatrixOut;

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
				// This is the inverse of localToWorldMatrix, so multiplying both outputs taken
				// from the same renderer at the same moment gives close to the identity matrix.
				worldtolocalmatrixOut.Value = rendererIn.worldToLocalMatrix;
				ActivateTrigger();
				return;
			}
		}
	}
}
