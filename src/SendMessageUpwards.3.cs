/*
 * Exposes SkinnedMeshRenderer.SendMessageUpwards as two blocks, one taking just a method name and
 * one also taking SendMessageOptions. SendMessageUpwards calls the method on the renderer's
 * GameObject and then on each of its ancestors. Each In entry fires Error with a message if the
 * renderer input is null, destroyed or of another type. Otherwise it makes the call, copies its
 * inputs to the matching outputs, stores the renderer in result and makes the argument-less
 * ActivateTrigger call.
 */
namespace Obvobex.Elrivik.UnityEngineBlocks
{
	using System;
	using Obvobex.Elrivik.Runtime;
	using UnityEngine;
	
	/// <summary>
	/// Name-only form: no argument is sent and Unity's default options apply.
	/// </summary>
	[VisualLogicBlock("SendMessageUpwards", "UnityEngine/SkinnedMeshRenderer", ParentName = "[Inherited] SkinnedMeshRenderer Do"),
	VisualLogicBlockDescription(
	"SkinnedMeshRenderer.SendMessageUpwards()\r\n\r\n" +
	"Input parameters:\r\n" +
	" - SkinnedMeshRenderer Instance (SkinnedMeshRenderer)\r\n" +
	" - methodName (String)\r\n" +
	"\r\n" +
	"Output parameters:\r\n" +
	" - methodName (String)\r\n"+
	"")]
	[Obsolete]
	public class SkinnedMeshRendererSendMessageUpwardsDo2 : LogicBlock
	{
		public Variable SkinnedMeshRendererIn;
		[Parameter(VariableType.Out, typeof(String), Name = "Error Message")]
		public Variable errorMessage;
		[Parameter(VariableType.In, typeof(String), Name = "methodName")]
		public Variable methodNameIn;
		[Parameter(VariableType.Out, typeof(String), Name = "methodName")]
		public Variable methodNameOut;
		public Variable result;
		public override void OnInitializeDefaultData() {RegisterOutputTrigger("Exit");RegisterOutputTrigger("Error");}
		[EntryTrigger]
		public void In() {
			var SkinnedMeshRendererInValue = SkinnedMeshRendererIn.Value as UnityEngine.SkinnedMeshRenderer;
		// UnityEngine.Object's == treats a destroyed renderer as null, so it is reported with the
		// same message as a missing one.
		if (SkinnedMeshRendererInValue == null) {
			errorMessage.Value = "SkinnedMeshRenderer Instance is NULL"; ActivateTrigger("Error"); return; 
		}
		SkinnedMeshRendererInValue.SendMessageUpwards((System.String)methodNameIn.Value		);
		methodNameOut.Value = methodNameIn.Value;
		result.Value = SkinnedMeshRendererInValue; 
			ActivateTrigger();
		}
	}
	/// <summary>
	/// Adds options, letting the graph choose whether a chain with no receiver is reported.
	/// </summary>
	[VisualLogicBlock("SendMessageUpwards", "UnityEngine/SkinnedMeshRenderer", ParentName = "[Inherited] SkinnedMeshRenderer Do"),
	VisualLogicBlockDescription(
	"SkinnedMeshRenderer.SendMessageUpwards()\r\n\r\n" +
	"Input parameters:\r\n" +
	" - SkinnedMeshRenderer Instance (SkinnedMeshRenderer)\r\n" +
	" - methodName (String)\r\n" +
	" - options (SendMessageOptions)\r\n" +
	"\r\n" +
	"Output parameters:\r\n" +
	" - methodName (String)\r\n" +
	" - options (SendMessageOptions)\r\n"+
	"")]
	[Obsolete]
	public class SkinnedMeshRendererSendMessageUpwardsDo3 : LogicBlock
	{
		public Variable SkinnedMeshRendererIn;
		[Parameter(VariableType.Out, typeof(String), Name = "Error Message")]
		public Variable errorMessage;
		[Parameter(VariableType.In, typeof(String), Name = "methodName")]
		public Variable methodNameIn;
		[Parameter(VariableType.Out, typeof(String), Name = "methodName")]
		public Variable methodNameOut;
		[Parameter(VariableType.In, typeof(UnityEngine.SendMessageOptions), Name = "options")]
		public Variable optionsIn;
		[Parameter(VariableType.Out, typeof(UnityEngine.SendMessageOptions), Name = "options")]
		public Variable optionsOut;
		public Variable result;
		public override void OnInitializeDefaultData() {RegisterOutputTrigger("Exit");RegisterOutputTrigger("Error");}
		[EntryTrigger]
		public void In() {
			var SkinnedMeshRendererInValue = SkinnedMeshRendererIn.Value as UnityEngine.SkinnedMeshRenderer;
		if (SkinnedMeshRendererInValue == null) {
			errorMessage.Value = "SkinnedMeshRenderer Instance is NULL"; ActivateTrigger("Error"); return; 
		}
		// A null optionsIn cannot unbox to SendMessageOptions and throws, leaving the outputs
		// untouched and firing neither trigger.
		SkinnedMeshRendererInValue.SendMessageUpwards((System.String)methodNameIn.Value		, (UnityEngine.SendMessageOptions)optionsIn.Value);
		methodNameOut.Value = methodNameIn.Value;
		optionsOut.Value = optionsIn.Value;
		result.Value = SkinnedMeshRendererInValue; 
			ActivateTrigger();
		}
	}
}
