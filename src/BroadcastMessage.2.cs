/*
 * Exposes SkinnedMeshRenderer.BroadcastMessage to the visual logic graph as four blocks, one per
 * argument combination: all three arguments, no options, method name only, and name with options.
 * BroadcastMessage reaches the renderer's GameObject and all of its children. Each block's In
 * entry first reads its renderer input. When that input is null, destroyed or not a
 * SkinnedMeshRenderer, In writes a message and fires the Error trigger. Otherwise it makes the
 * Unity call, copies each input argument to its matching output, stores the renderer in result and
 * makes the argument-less ActivateTrigger call. The blocks share no state beyond their own
 * Variable fields.
 */
namespace Obvobex.Elrivik.UnityEngineBlocks
{
	using System;
	using Obvobex.Elrivik.Runtime;
	using UnityEngine;
	
	/// <summary>
	/// Three-argument form: methodName, parameter and options are all forwarded, so the graph
	/// decides how a GameObject with no receiver is treated.
	/// </summary>
	[VisualLogicBlock("BroadcastMessage", "UnityEngine/SkinnedMeshRenderer", ParentName = "[Inherited] SkinnedMeshRenderer Do"),
	VisualLogicBlockDescription(
	"SkinnedMeshRenderer.BroadcastMessage()\r\n\r\n" +
	"Input parameters:\r\n" +
	" - SkinnedMeshRenderer Instance (SkinnedMeshRenderer)\r\n" +
	" - methodName (String)\r\n" +
	" - parameter (Object)\r\n" +
	" - options (SendMessageOptions)\r\n" +
	"\r\n" +
	"Output parameters:\r\n" +
	" - methodName (String)\r\n" +
	" - parameter (System.Object)\r\n" +
	" - options (SendMessageOptions)\r\n"+
	"")]
	[Obsolete]
	public class SkinnedMeshRendererBroadcastMessageDo : LogicBlock
	{
		/// <summary>
		/// Renderer the broadcast starts from. Unlike the other inputs it carries no Parameter
		/// attribute, and In goes on only when it holds a SkinnedMeshRenderer that has not been
		/// destroyed.
		/// </summary>
		public Variable SkinnedMeshRendererIn;
		[Parameter(VariableType.Out, typeof(String), Name = "Error Message")]
		public Variable errorMessage;
		[Parameter(VariableType.In, typeof(String), Name = "methodName")]
		public Variable methodNameIn;
		[Parameter(VariableType.Out, typeof(String), Name = "methodName")]
		public Variable methodNameOut;
		[Parameter(VariableType.In, typeof(System.Object), Name = "parameter")]
		public Variable parameterIn;
		[Parameter(VariableType.Out, typeof(System.Object), Name = "parameter")]
		public Variable parameterOut;
		[Parameter(VariableType.In, typeof(UnityEngine.SendMessageOptions), Name = "options")]
		public Variable optionsIn;
		[Parameter(VariableType.Out, typeof(UnityEngine.SendMessageOptions), Name = "options")]
		public Variable optionsOut;
		/// <summary>
		/// Receives the renderer itself on success, so later blocks can keep working on the same
		/// object; it is not written on the Error path.
		/// </summary>
		public Variable result;
		/// <summary>
		/// Both output triggers are registered here; In fires Error by name on a bad instance and
		/// otherwise calls ActivateTrigger without a name.
		/// </summary>
		public override void OnInitializeDefaultData() {RegisterOutputTrigger("Exit");RegisterOutputTrigger("Error");}
		[EntryTrigger]
		public void In() {
			// The as cast yields null for a wrong type instead of throwing, and the == check below
			// goes through UnityEngine.Object's operator, so a destroyed renderer also takes the
			// Error path.
			var SkinnedMeshRendererInValue = SkinnedMeshRendererIn.Value as UnityEngine.SkinnedMeshRenderer;
		if (SkinnedMeshRendererInValue == null) {
			// Returning right after Error means no Unity call is made and none of the outputs or
			// result are touched.
			errorMessage.Value = "SkinnedMeshRenderer Instance is NULL"; ActivateTrigger("Error"); return; 
		}
		// The string cast lets a null method name through, but the SendMessageOptions cast
		// unboxes, so a null optionsIn value throws here; such an exception leaves every output
		// unchanged and fires no trigger.
		SkinnedMeshRendererInValue.BroadcastMessage((System.String)methodNameIn.Value		, (System.Object)parameterIn.Value, (UnityEngine.SendMessageOptions)optionsIn.Value);
		// Pass-through outputs are written only after the broadcast returns, and each input is
		// read again here rather than reusing the values handed to the call.
		methodNameOut.Value = methodNameIn.Value;
		parameterOut.Value = parameterIn.Value;
		optionsOut.Value = optionsIn.Value;
		result.Value = SkinnedMeshRendererInValue; 
			// Reached only after a successful call, so for any one In call either Error fires or
			// this trigger does, never both.
			ActivateTrigger();
		}
	}
	/// <summary>
	/// Two-argument form: options is not passed, so Unity's default SendMessageOptions applies.
	/// </summary>
	[VisualLogicBlock("BroadcastMessage", "UnityEngine/SkinnedMeshRenderer", ParentName = "[Inherited] SkinnedMeshRenderer Do"),
	VisualLogicBlockDescription(
	"SkinnedMeshRenderer.BroadcastMessage()\r\n\r\n" +
	"Input parameters:\r\n" +
	" - SkinnedMeshRenderer Instance (SkinnedMeshRenderer)\r\n" +
	" - methodName (String)\r\n" +
	" - parameter (Object)\r\n" +
	"\r\n" +
	"Output parameters:\r\n" +
	" - methodName (String)\r\n" +
	" - parameter (System.Object)\r\n"+
	"")]
	[Obsolete]
	public class SkinnedMeshRendererBroadcastMessageDo1 : LogicBlock
	{
		public Variable SkinnedMeshRendererIn;
		[Parameter(VariableType.Out, typeof(String), Name = "Error Message")]
		public Variable errorMessage;
		[Parameter(VariableType.In, typeof(String), Name = "methodName")]
		public Variable methodNameIn;
		[Parameter(VariableType.Out, typeof(String), Name = "methodName")]
		public Variable methodNameOut;
		[Parameter(VariableType.In, typeof(System.Object), Name = "parameter")]
		public Variable parameterIn;
		[Parameter(VariableType.Out, typeof(System.Object), Name = "parameter")]
		public Variable parameterOut;
		public Variable result;
		public override void OnInitializeDefaultData() {RegisterOutputTrigger("Exit");RegisterOutputTrigger("Error");}
		[EntryTrigger]
		public void In() {
			var SkinnedMeshRendererInValue = SkinnedMeshRendererIn.Value as UnityEngine.SkinnedMeshRenderer;
		if (SkinnedMeshRendererInValue == null) {
			errorMessage.Value = "SkinnedMeshRenderer Instance is NULL"; ActivateTrigger("Error"); return; 
		}
		// Only the string cast can throw here, when methodNameIn holds something other than a
		// string; the object cast accepts any value including null.
		SkinnedMeshRendererInValue.BroadcastMessage((System.String)methodNameIn.Value		, (System.Object)parameterIn.Value);
		methodNameOut.Value = methodNameIn.Value;
		parameterOut.Value = parameterIn.Value;
		result.Value = SkinnedMeshRendererInValue; 
			ActivateTrigger();
		}
	}
	/// <summary>
	/// Method-name-only form: receivers are called without an argument and with Unity's default
	/// options.
	/// </summary>
	[VisualLogicBlock("BroadcastMessage", "UnityEngine/SkinnedMeshRenderer", ParentName = "[Inherited] SkinnedMeshRenderer Do"),
	VisualLogicBlockDescription(
	"SkinnedMeshRenderer.BroadcastMessage()\r\n\r\n" +
	"Input parameters:\r\n" +
	" - SkinnedMeshRenderer Instance (SkinnedMeshRenderer)\r\n" +
	" - methodName (String)\r\n" +
	"\r\n" +
	"Output parameters:\r\n" +
	" - methodName (String)\r\n"+
	"")]
	[Obsolete]
	public class SkinnedMeshRendererBroadcastMessageDo2 : LogicBlock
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
		// Only methodNameIn is read, so this block has no parameter or options outputs to fill.
		SkinnedMeshRendererInValue.BroadcastMessage((System.String)methodNameIn.Value		);
		methodNameOut.Value = methodNameIn.Value;
		result.Value = SkinnedMeshRendererInValue; 
			ActivateTrigger();
		}
	}
	/// <summary>
	/// Name-and-options form, for calling receivers without an argument while still choosing the
	/// options.
	/// </summary>
	[VisualLogicBlock("BroadcastMessage", "UnityEngine/SkinnedMeshRenderer", ParentName = "[Inherited] SkinnedMeshRenderer Do"),
	VisualLogicBlockDescription(
	"SkinnedMeshRenderer.BroadcastMessage()\r\n\r\n" +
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
	public class SkinnedMeshRendererBroadcastMessageDo3 : LogicBlock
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
		// Same unboxing rule as the three-argument block: a null optionsIn value throws before any
		// output is set.
		SkinnedMeshRendererInValue.BroadcastMessage((System.String)methodNameIn.Value		, (UnityEngine.SendMessageOptions)optionsIn.Value);
		methodNameOut.Value = methodNameIn.Value;
		optionsOut.Value = optionsIn.Value;
		result.Value = SkinnedMeshRendererInValue; 
			ActivateTrigger();
		}
	}
}
