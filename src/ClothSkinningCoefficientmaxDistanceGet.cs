/*
 * Reads maxDistance from the ClothSkinningCoefficient wired into the input. It offers that value
 * as a float output, computed when the output is read.
 */
using Obvobex.Elrivik.Runtime;
using UnityEngine;


namespace Obvobex.Elrivik.UnityEngineBlocks
{
	[VisualLogicBlockDescription(@"Return maxDistance (Single) field of ClothSkinningCoefficient")]
	[VisualLogicBlock("maxDistance", "UnityEngine/ClothSkinningCoefficient", ParentName = "ClothSkinningCoefficient Get")]
	public class ClothSkinningCoefficientmaxDistanceGet : LogicBlock
	{
		/// <summary>
		/// The source value is cast to ClothSkinningCoefficient on every read, so it must hold that
		/// type.
		/// </summary>
		[Parameter(VariableType.In, typeof(UnityEngine.ClothSkinningCoefficient), Name = "ClothSkinningCoefficient")]
		public Variable ClothSkinningCoefficientIn;

		[ParameterEvents(OnGetValueDelegate = "maxdistanceOutOut_onGetValue")]
		[Parameter(VariableType.Out, typeof(float), Name = "maxDistance")]
		public Variable maxdistanceOut;

		/// <summary>
		/// The ParameterEvents attribute names this method by string, so renaming it breaks the
		/// output.
		/// </summary>
		public void maxdistanceOutOut_onGetValue(VariableEventArgs args)
		{
			args.variableValue = ((UnityEngine.ClothSkinningCoefficient)ClothSkinningCoefficientIn.Value).maxDistance;
		}

	}
}
