/*
 * Exposes SkinnedMeshRenderer.SendMessage to the visual logic graph as four blocks covering its
 * overloads: name, value and options; name and value; name only; and name with options.
 * SendMessage reaches only the behaviours on the renderer's own GameObject, not its children or
 * parents. Each In entry validates the renderer input first, firing Error with a message when it
 * is null, destroyed or of another type. Otherwise it makes the call, echoes each input argument
 * to its output, stores the renderer in result and makes the argument-less ActivateTrigger call.
 * The blocks are independent and keep all their state in their Variable fields.
 */
namespace Obvobex.Elrivik.UnityEngineBlocks
{
	using System;
	using Obvobex.Elrivik.Runtime;
	using UnityEngine;
	
	/// <summary>
	/// Full form: value is handed to the receiving method and options decides how a GameObject with
	/// no receiver is treated.
	/// </summary>
	[VisualLogicBlock("SendMessage", "UnityEngine/SkinnedMeshRenderer", ParentName = "[Inherited] SkinnedMeshRenderer Do"),
	VisualLogicBlockDescription(
	"SkinnedMeshRenderer.SendMessage()\r\n\r\n" +
	"Input parameters:\r\n" +
	" - SkinnedMeshRenderer Instance (SkinnedMeshRenderer)\r\n" +
	" - methodName (String)\r\n" +
	" - value (Object)\r\n" +
	" - options (SendMessageOptions)\r\n" +
	"\r\n" +
	"Output parameters:\r\n" +
	" - methodName (String)\r\n" +
	" - value (System.Object)\r\n" +
	" - options (SendMessageOptions)\r\n"+
	"")]
	[Obsolete]
	public class SkinnedMeshRendererSendMessageDo : LogicBlock
	{
		/// <summary>
		/// Target renderer; any value of another type sent into it is turned into the Error path by
		/// the as cast in In.
		/// </summary>
		public Variable SkinnedMeshRendererIn;
		[Parameter(VariableType.Out, typeof(String), Name = "Error Message")]
		public Variable errorMessage;
		[Parameter(VariableType.In, typeof(String), Name = "methodName")]
		public Variable methodNameIn;
		[Parameter(VariableType.Out, typeof(String), Name = "methodName")]
		public Variable methodNameOut;
		[Parameter(VariableType.In, typeof(System.Object), Name = "value")]
		public Variable valueIn;
		[Parameter(VariableType.Out, typeof(System.Object), Name = "value")]
		public Variable valueOut;
		[Parameter(VariableType.In, typeof(UnityEngine.SendMessageOptions), Name = "options")]
		public Variable optionsIn;
		[Parameter(VariableType.Out, typeof(UnityEngine.SendMessageOptions), Name = "options")]
		public Variable optionsOut;
		/// <summary>
		/// Set to the input renderer after a successful call, which lets a chain of blocks keep
		/// addressing the same object.
		/// </summary>
		public Variable result;
		public override void OnInitializeDefaultData() {RegisterOutputTrigger("Exit");RegisterOutputTrigger("Error");}
		[EntryTrigger]
		public void In() {
			var SkinnedMeshRendererInValue = SkinnedMeshRendererIn.Value as UnityEngine.SkinnedMeshRenderer;
		// The null test uses UnityEngine.Object equality, so a renderer that has been destroyed
		// also fails here with the same message as a missing one.
		if (SkinnedMeshRendererInValue == null) {
			errorMessage.Value = "SkinnedMeshRenderer Instance is NULL"; ActivateTrigger("Error"); return; 
		}
		// Casts run in argument order: a non-string methodNameIn throws first, then a null
		// optionsIn fails to unbox; either way nothing after this line runs.
		SkinnedMeshRendererInValue.SendMessage((System.String)methodNameIn.Value		, (System.Object)valueIn.Value, (UnityEngine.SendMessageOptions)optionsIn.Value);
		methodNameOut.Value = methodNameIn.Value;
		// valueIn is read a second time here rather than reusing the value passed to SendMessage.
		valueOut.Value = valueIn.Value;
		optionsOut.Value = optionsIn.Value;
		result.Value = SkinnedMeshRendererInValue; 
			// Success exit, never reached when the Error branch or a failed cast ends the method.
			ActivateTrigger();
		}
	}
	/// <summary>
	/// Value form without options, so Unity's default options govern a missing receiver.
	/// </summary>
	[VisualLogicBlock("SendMessage", "UnityEngine/SkinnedMeshRenderer", ParentName = "[Inherited] SkinnedMeshRenderer Do"),
	VisualLogicBlockDescription(
	"SkinnedMeshRenderer.SendMessage()\r\n\r\n" +
	"Input parameters:\r\n" +
	" - SkinnedMeshRenderer Instance (SkinnedMeshRenderer)\r\n" +
	" - methodName (String)\r\n" +
	" - value (Object)\r\n" +
	"\r\n" +
	"Output parameters:\r\n" +
	" - methodName (String)\r\n" +
	" - value (System.Object)\r\n"+
	"")]
	[Obsolete]
	public class SkinnedMeshRendererSendMessageDo1 : LogicBlock
	{
		public Variable SkinnedMeshRendererIn;
		[Parameter(VariableType.Out, typeof(String), Name = "Error Message")]
		public Variable errorMessage;
		[Parameter(VariableType.In, typeof(String), Name = "methodName")]
		public Variable methodNameIn;
		[Parameter(VariableType.Out, typeof(String), Name = "methodName")]
		public Variable methodNameOut;
		[Parameter(VariableType.In, typeof(System.Object), Name = "value")]
		public Variable valueIn;
		[Parameter(VariableType.Out, typeof(System.Object), Name = "value")]
		public Variable valueOut;
		public Variable result;
		public override void OnInitializeDefaultData() {RegisterOutputTrigger("Exit");RegisterOutputTrigger("Error");}
		[EntryTrigger]
		public void In() {
			var SkinnedMeshRendererInValue = SkinnedMeshRendererIn.Value as UnityEngine.SkinnedMeshRenderer;
		if (SkinnedMeshRendererInValue == null) {
			errorMessage.Value = "SkinnedMeshRenderer Instance is NULL"; ActivateTrigger("Error"); return; 
		}
		// Only the methodName cast can fail here; the object cast accepts any value including
		// null.
		SkinnedMeshRendererInValue.SendMessage((System.String)methodNameIn.Value		, (System.Object)valueIn.Value);
		methodNameOut.Value = methodNameIn.Value;
		valueOut.Value = valueIn.Value;
		result.Value = SkinnedMeshRendererInValue; 
			ActivateTrigger();
		}
	}
	/// <summary>
	/// Name-only form: the receiving method is called without an argument.
	/// </summary>
	[VisualLogicBlock("SendMessage", "UnityEngine/SkinnedMeshRenderer", ParentName = "[Inherited] SkinnedMeshRenderer Do"),
	VisualLogicBlockDescription(
	"SkinnedMeshRenderer.SendMessage()\r\n\r\n" +
	"Input parameters:\r\n" +
	" - SkinnedMeshRenderer Instance (SkinnedMeshRenderer)\r\n" +
	" - methodName (String)\r\n" +
	"\r\n" +
	"Output parameters:\r\n" +
	" - methodName (String)\r\n"+
	"")]
	[Obsolete]
	public class SkinnedMeshRendererSendMessageDo2 : LogicBlock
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
		if (SkinnedMeshRendererInValue == null) {
			errorMessage.Value = "SkinnedMeshRenderer Instance is NULL"; ActivateTrigger("Error"); return; 
		}
		// With no options passed, whether a missing receiver is reported is left to Unity's
		// default.
		SkinnedMeshRendererInValue.SendMessage((System.String)methodNameIn.Value		);
		methodNameOut.Value = methodNameIn.Value;
		result.Value = SkinnedMeshRendererInValue; 
			ActivateTrigger();
		}
	}
	/// <summary>
	/// Name-and-options form without a value argument.
	/// </summary>
	[VisualLogicBlock("SendMessage", "UnityEngine/SkinnedMeshRenderer", ParentName = "[Inherited] SkinnedMeshRenderer Do"),
	VisualLogicBlockDescription(
	"SkinnedMeshRenderer.SendMessage()\r\n\r\n" +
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
	public class SkinnedMeshRendererSendMessageDo3 : LogicBlock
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
		// optionsIn must hold a boxed SendMessageOptions; a null there throws on unboxing before
		// methodNameOut is written.
		SkinnedMeshRendererInValue.SendMessage((System.String)methodNameIn.Value		, (UnityEngine.SendMessageOptions)optionsIn.Value);
		methodNameOut.Value = methodNameIn.Value;
		optionsOut.Value = optionsIn.Value;
		result.Value = SkinnedMeshRendererInValue; 
			ActivateTrigger();
		}
	}
}
