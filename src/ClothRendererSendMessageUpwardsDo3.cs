/*
 * Exposes the SendMessageUpwards overload that takes a method name and options but no value as a
 * block. In converts the instance input and reports failure through Error. Otherwise it has Unity
 * call the named method on the object and each ancestor, then echoes the name and options, stores
 * the instance in result and fires the default trigger.
 */
using System;
using Obvobex.Elrivik.Runtime;

namespace Obvobex.Elrivik.UnityEngineBlocks
{
	[VisualLogicBlock(
		"SendMessageUpwards", "UnityEngine/ClothRenderer",
		ParentName="[Inherited] ClothRenderer Do")]
	[VisualLogicBlockDescription(
		@"ClothRenderer.SendMessageUpwards()

Input parameters:
 - ClothRenderer Instance (ClothRenderer)
 - methodName (String)
 - options (SendMessageOptions)

Output parameters:
 - methodName (String)
 - options (SendMessageOptions)
"
	)]
	[Obsolete]
	public class ClothRendererSendMessageUpwardsDo3 : LogicBlock
	{
		
#pragma warning disable 219 // disables 'Variable is assigned but its value is never used' warning
#pragma warning restore 219
		
		
		public Variable ClothRendererIn;
		[Parameter(VariableType.Out, typeof(string), Name = "Error Message")]
		public Variable errorMessage;
		
		[Parameter(VariableType.In, typeof(string), Name = "methodName")]
		public Variable methodNameIn;
		[Parameter(VariableType.Out, typeof(string), Name = "methodName")]
		public Variable methodNameOut;
		/// <summary>
		/// Must hold a SendMessageOptions value when In runs; the unboxing cast in In throws on
		/// null.
		/// </summary>
		[Parameter(VariableType.In, typeof(UnityEngine.SendMessageOptions), Name = "options")]
		public Variable optionsIn;
		[Parameter(VariableType.Out, typeof(UnityEngine.SendMessageOptions), Name = "options")]
		public Variable optionsOut;
		public Variable result;

		// Use this for data/var initialization
		public override void OnInitializeDefaultData()
		{
			RegisterOutputTrigger("Exit");
			RegisterOutputTrigger("Error");
		}

		
		[EntryTrigger]
		public void In(){
			UnityEngine.ClothRenderer ClothRendererIn_asClothRenderer = ClothRendererIn.Value as UnityEngine.ClothRenderer;
			if (ClothRendererIn_asClothRenderer == null) {
				errorMessage.Value = "ClothRenderer Instance is NULL";
				ActivateTrigger("Error");
				return;
			}
			// DontRequireReceiver lets the call pass silently when no script up the chain has the
			// method; RequireReceiver logs an error.
			ClothRendererIn_asClothRenderer.SendMessageUpwards((string)methodNameIn.Value, (UnityEngine.SendMessageOptions)optionsIn.Value);
			methodNameOut.Value = methodNameIn.Value;
			optionsOut.Value = optionsIn.Value;
			result.Value = ClothRendererIn_asClothRenderer;
			ActivateTrigger();
		}
	}
}
