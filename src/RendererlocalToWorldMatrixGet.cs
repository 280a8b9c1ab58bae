/*
 * Reads the Renderer's local-to-world Matrix4x4 into the output, so a graph can map points from
 * the renderer's local space into world space. A null Renderer goes to the Error trigger.
 */
using Obvobex.Elrivik.UnityEngineBlocks;
using Obvobex.Elrivik;
using Obvobex.Elrivik.Runtime;
using UnityEngine;

namespace Obvobex.Elrivik.UnityEngineBlocks
{
	[VisualLogicBlockAttribute("localToWorldMatrix","UnityEngine/Renderer",ParentName="Renderer Get")]
	[VisualLogicBlockDescriptionAttribute("Return localToWorldMatrix (Matrix4x4) property of Renderer")]
	public class RendererlocalToWorldMatrixGet : LogicBlock
	{
		[Parameter(VariableType.Input,typeof(UnityEngine.Renderer),Name="Renderer")]
		public Variable RendererIn;

		[Parameter(VariableType.Output,typeof(UnityEngine.Matrix4x4),Name="localToWorldMatrix")]
		public Variable localtoworldmatrixOut;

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
				// Matrix4x4 is a struct, so the output holds a snapshot that does not follow later
				// movement of the object; run the block again to refresh it.
				localtoworldmatrixOut.Value = rendererIn.localToWorldMatrix;
				ActivateTrigger();
				return;
			}
		}
	}
}
