/*
 * Exposes Unity's three-argument SendMessageUpwards as a block. In converts the instance input and
 * reports failure on Error with a message. Otherwise it has Unity call the named method on the
 * instance's object and on each of its ancestors, passing value along. It then echoes the inputs,
 * stores the instance in result and fires the default trigger.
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
 - options (SendMessageOptions)

Output parameters:
 - methodName (String)
 - value (System.Object)
 - options (SendMessageOptions)
"
	)]
	[Obsolete]
	public class ClothRendererSendMessageUpwardsDo : LogicBlock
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
			// A null or non-ClothRenderer input stops here, before any message is sent or any
			// output is written.
			if (ClothRendererIn_asClothRenderer == null) {
				errorMessage.Value = "ClothRenderer Instance is NULL";
				ActivateTrigger("Error");
				return;
			}
			// methodName is matched by name on the scripts at each level; options decides whether
			// a missing receiver is logged as an error.
			ClothRendererIn_asClothRenderer.SendMessageUpwards((string)methodNameIn.Value, valueIn.Value, (UnityEngine.SendMessageOptions)optionsIn.Value);
			methodNameOut.Value = methodNameIn.Value;
			valueOut.Value = valueIn.Value;
			optionsOut.Value = optionsIn.Value;
			// result receives the instance itself, not a return value, because SendMessageUpwards
			// returns nothing.
			result.Value = ClothRendererIn_asClothRenderer;
			ActivateTrigger();
		}
	}
}
