/*
 * Reads collisionSphereDistance from the ClothSkinningCoefficient wired into the input. It offers
 * that value as a float output, computed when the output is read rather than stored.
 */
using Obvobex.Elrivik.Runtime;
using UnityEngine;


namespace Obvobex.Elrivik.UnityEngineBlocks
{
	[VisualLogicBlockDescription(@"Return collisionSphereDistance (Single) field of ClothSkinningCoefficient")]
	[VisualLogicBlock("collisionSphereDistance", "UnityEngine/ClothSkinningCoefficient", ParentName = "ClothSkinningCoefficient Get")]
	public class ClothSkinningCoefficientcollisionSphereDistanceGet : LogicBlock
	{
		/// <summary>
		/// The source value is cast to ClothSkinningCoefficient on every read, so it must hold that
		/// type.
		/// </summary>
		[Parameter(VariableType.In, typeof(UnityEngine.ClothSkinningCoefficient), Name = "ClothSkinningCoefficient")]
		public Variable ClothSkinningCoefficientIn;

		[Parameter(VariableType.Out, typeof(float), Name = "collisionSphereDistance")]
		[ParameterEvents(OnGetValueDelegate = "collisionspheredistanceOutOut_onGetValue")]
		public Variable collisionspheredistanceOut;

		/// <summary>
		/// The ParameterEvents attribute names this method by string, so renaming it breaks the
		/// output.
		/// </summary>
		public void collisionspheredistanceOutOut_onGetValue(VariableEventArgs args)
		{
			args.variableValue = ((UnityEngine.ClothSkinningCoefficient)ClothSkinningCoefficientIn.Value).collisionSphereDistance;
		}

	}
}
