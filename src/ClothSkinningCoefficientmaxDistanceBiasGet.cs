/*
 * Reads maxDistanceBias from the ClothSkinningCoefficient wired into the input. It offers that
 * value as a float output, computed when the output is read.
 */
using Obvobex.Elrivik.Runtime;
using UnityEngine;


namespace Obvobex.Elrivik.UnityEngineBlocks
{
	[VisualLogicBlockDescription(@"Return maxDistanceBias (Single) field of ClothSkinningCoefficient")]
	[VisualLogicBlock("maxDistanceBias", "UnityEngine/ClothSkinningCoefficient", ParentName = "ClothSkinningCoefficient Get")]
	public class ClothSkinningCoefficientmaxDistanceBiasGet : LogicBlock
	{
		/// <summary>
		/// The source value is cast to ClothSkinningCoefficient on every read, so it must hold that
		/// type.
		/// </summary>
		[Parameter(VariableType.In, typeof(UnityEngine.ClothSkinningCoefficient), Name = "ClothSkinningCoefficient")]
		public Variable ClothSkinningCoefficientIn;

		[Parameter(VariableType.Out, typeof(float), Name = "maxDistanceBias")]
		[ParameterEvents(OnGetValueDelegate = "maxdistancebiasOutOut_onGetValue")]
		public Variable maxdistancebiasOut;

		/// <summary>
		/// The ParameterEvents attribute names this method by string, so renaming it breaks the
		/// output.
		/// </summary>
		public void maxdistancebiasOutOut_onGetValue(VariableEventArgs args)
		{
			args.variableValue = ((UnityEngine.ClothSkinningCoefficient)ClothSkinningCoefficientIn.Value).maxDistanceBias;
		}

	}
}
