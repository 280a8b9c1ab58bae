/*
 * Exposes the one-argument SendMessageUpwards as a block. After In confirms the instance is a
 * ClothRenderer, Unity calls the named method with no argument on the object and its ancestors.
 * The name is then echoed, the instance goes to result and the default trigger fires.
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

Output parameters:
 - methodName (String)
"
	)]
	[Obsolete]
	public class ClothRendererSendMessageUpwardsDo2 : LogicBlock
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
				// On failure the outputs keep their earlier values.
				return;
			}
			// No value and no options are given, so the receiver is called without an argument and
			// a missing receiver is reported as with RequireReceiver.
			ClothRendererIn_asClothRenderer.SendMessageUpwards((string)methodNameIn.Value);
			methodNameOut.Value = methodNameIn.Value;
			result.Value = ClothRendererIn_asClothRenderer;
			ActivateTrigger();
		}
	}
}
