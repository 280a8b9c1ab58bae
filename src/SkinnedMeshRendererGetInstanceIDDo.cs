/*
 * Exposes SkinnedMeshRenderer.GetInstanceID as a block. In fires Error with a message for a null,
 * destroyed or wrong-typed renderer input. Otherwise it writes the renderer's Int32 instance ID to
 * result and makes the argument-less ActivateTrigger call.
 */
namespace Obvobex.Elrivik.UnityEngineBlocks
{
	using System;
	using Obvobex.Elrivik.Runtime;
	using UnityEngine;
	
	[VisualLogicBlock("GetInstanceID", "UnityEngine/SkinnedMeshRenderer", ParentName = "[Inherited] SkinnedMeshRenderer Do"),
	VisualLogicBlockDescription(
	"SkinnedMeshRenderer.GetInstanceID()\r\n\r\n" +
	"Input parameters:\r\n" +
	" - SkinnedMeshRenderer Instance (SkinnedMeshRenderer)\r\n" +
	"\r\n" +
	"Output parameters:\r\n" +
	" - result (Int32)\r\n"+
	"")]
	[Obsolete]
	public class SkinnedMeshRendererGetInstanceIDDo : LogicBlock
	{
		public Variable SkinnedMeshRendererIn;
		[Parameter(VariableType.Out, typeof(String), Name = "Error Message")]
		public Variable errorMessage;
		[Parameter(VariableType.Out, typeof(System.Int32), Name = "result")]
		public Variable result;
		public override void OnInitializeDefaultData() {RegisterOutputTrigger("Exit");RegisterOutputTrigger("Error");}
		[EntryTrigger]
		public void In() {
			var SkinnedMeshRendererInValue = SkinnedMeshRendererIn.Value as UnityEngine.SkinnedMeshRenderer;
		if (SkinnedMeshRendererInValue == null) {
			errorMessage.Value = "SkinnedMeshRenderer Instance is NULL"; ActivateTrigger("Error"); return; 
		}
		// Here result holds the integer ID rather than the renderer, unlike the message blocks,
		// and it is left unchanged on the Error path.
		result.Value = SkinnedMeshRendererInValue.GetInstanceID(		); 
			ActivateTrigger();
		}
	}
}
