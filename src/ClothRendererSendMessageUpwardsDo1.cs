/*
 * Exposes the two-argument SendMessageUpwards overload, without options, as a block. In validates
 * the instance and routes failure to Error. Otherwise it has Unity call the named method on the
 * object and its ancestors with value as the argument. It then echoes both inputs, stores the
 * instance in result and fires the default trigger.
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
 - value (Object)

Output parameters:
 - methodName (String)
 - value (System.Object)
"
	)]
	[Obsolete]
	public class ClothRendererSendMessageUpwardsDo1 : LogicBlock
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
		/// Passed to the receiving method as is; no cast is applied, so any object, including null,
		/// reaches the call.
		/// </summary>
		[Parameter(VariableType.In, typeof(object), Name = "value")]
		public Variable valueIn;
		[Parameter(VariableType.Out, typeof(object), Name = "value")]
		public Variable valueOut;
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
			// Without an options argument Unity uses RequireReceiver, so a method found on no
			// receiver is logged as an error.
			ClothRendererIn_asClothRenderer.SendMessageUpwards((string)methodNameIn.Value, valueIn.Value);
			methodNameOut.Value = methodNameIn.Value;
			valueOut.Value = valueIn.Value;
			result.Value = ClothRendererIn_asClothRenderer;
			ActivateTrigger();
		}
	}
}
