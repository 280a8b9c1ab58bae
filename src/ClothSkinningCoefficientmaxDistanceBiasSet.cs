/*
 * Writes a new maxDistanceBias into the incoming ClothSkinningCoefficient when In fires. It then
 * publishes the edited coefficient on the output and fires Exit.
 */
using Obvobex.Elrivik.Runtime;
using UnityEngine;

namespace Obvobex.Elrivik.UnityEngineBlocks
{
	[VisualLogicBlockDescription(@"Sets maxDistanceBias (Single) field of ClothSkinningCoefficient")]
	[VisualLogicBlock("maxDistanceBias", "UnityEngine/ClothSkinningCoefficient", ParentName = "ClothSkinningCoefficient Set")]
	public class ClothSkinningCoefficientmaxDistanceBiasSet : LogicBlock
	{
		[Parameter(VariableType.In, typeof(UnityEngine.ClothSkinningCoefficient), Name = "ClothSkinningCoefficient")]
		public Variable ClothSkinningCoefficientIn;
		[Parameter(VariableType.In, typeof(float), Name = "maxDistanceBias")]
		public Variable maxDistanceBiasIn;
		[Parameter(VariableType.Out, typeof(UnityEngine.ClothSkinningCoefficient), Name = "ClothSkinningCoefficient")]
		public Variable ClothSkinningCoefficientOut;
		[Parameter(VariableType.Out, typeof(string), Name = "Error Message")]
		public Variable errorMessage;


		/// <summary>
		/// Registers Exit, the trigger that downstream blocks connect to after the write.
		/// </summary>
		public override void OnInitializeDefaultData()
		{
			this.RegisterOutputTrigger("Exit");
		}

		[EntryTrigger]
		public void In()
		{
			UnityEngine.ClothSkinningCoefficient cast0 = (UnityEngine.ClothSkinningCoefficient)ClothSkinningCoefficientIn.Value;
			// The float cast needs the input to hold a float. The edited value reaches downstream
			// blocks through ClothSkinningCoefficientOut, which is assigned next.
			cast0.maxDistanceBias = (float)maxDistanceBiasIn.Value;
			ClothSkinningCoefficientOut.Value = (object)cast0;
			// The output is assigned before any trigger fires, so blocks run from Exit read the
			// new coefficient.
			ActivateTrigger();
			this.ActivateCustomTriggers();
		}

		/// <summary>
		/// Returns true unconditionally, opting into the custom triggers registered at
		/// initialization.
		/// </summary>
		public override bool GetUseCustomTriggers()
		{
			return true;
		}
	}
}
