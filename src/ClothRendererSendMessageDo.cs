/*
 * Exposes Unity's SendMessage with a value and options as a block. In checks the instance input
 * and reports a failed conversion through Error. Otherwise it asks Unity to call the named method
 * on the scripts of the instance's object, passing value along. It then echoes the three inputs,
 * stores the instance itself in result and fires the default trigger.
 */
using System;
using Obvobex.Elrivik.Runtime;

namespace Obvobex.Elrivik.UnityEngineBlocks
{
	[VisualLogicBlock(
		"SendMessage", "UnityEngine/ClothRenderer",
		ParentName="[Inherited] ClothRenderer Do")]
	[VisualLogicBlockDescription(
		@"ClothRenderer.SendMessage()

Input parameters:
 - ClothRenderer Instance (ClothRenderer)
 - methodName (String)
 - value (Object)
 - options (SendMessageOptions)

Output parameters:
 - methodName (String)
 - value (System.Object)
 - options (SendMessageOptions)
"
	)]
	[Obsolete]
	public class ClothRendererSendMessageDo : LogicBlock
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
		[Parameter(VariableType.In, typeof(object), Name = "value")]
		public Variable valueIn;
		[Parameter(VariableType.Out, typeof(object), Name = "value")]
		public Variable valueOut;
		/// <summary>
		/// Must hold a SendMessageOptions value when In runs, since the unboxing cast in In throws
		/// on null.
		/// </summary>
		[Parameter(VariableType.In, typeof(UnityEngine.SendMessageOptions), Name = "options")]
		public Variable optionsIn;
		[Parameter(VariableType.Out, typeof(UnityEngine.SendMessageOptions), Name = "options")]
		public Variable optionsOut;
		/// <summary>
		/// Carries no parameter attribute and, after a successful In, holds the same instance that
		/// was passed in.
		/// </summary>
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
			// With RequireReceiver, Unity logs an error when no script on the object has the
			// method; DontRequireReceiver stays silent.
			ClothRendererIn_asClothRenderer.SendMessage((string)methodNameIn.Value, valueIn.Value, (UnityEngine.SendMessageOptions)optionsIn.Value);
			methodNameOut.Value = methodNameIn.Value;
			valueOut.Value = valueIn.Value;
			optionsOut.Value = optionsIn.Value;
			result.Value = ClothRendererIn_asClothRenderer;
			ActivateTrigger();
		}
	}
}
