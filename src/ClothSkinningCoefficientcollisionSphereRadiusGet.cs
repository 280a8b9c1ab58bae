/*
 * Reads collisionSphereRadius from the ClothSkinningCoefficient wired into the input. It offers
 * that value as a float output, computed when the output is read rather than stored.
 */
using Obvobex.Elrivik.Runtime;
using UnityEngine;


namespace Obvobex.Elrivik.UnityEngineBlocks
{
	[VisualLogicBlockDescription(@"Return collisionSphereRadius (Single) field of ClothSkinningCoefficient")]
	[VisualLogicBlock("collisionSphereRadius", "UnityEngine/ClothSkinningCoefficient", ParentName = "ClothSkinningCoefficient Get")]
	public class ClothSkinningCoefficientcollisionSphereRadiusGet : LogicBlock
	{
		/// <summary>
		/// The source value is cast to ClothSkinningCoefficient on every read, so it must hold that
		/// type.
		/// </summary>
		[Parameter(VariableType.In, typeof(UnityEngine.ClothSkinningCoefficient), Name = "ClothSkinningCoefficient")]
		public Variable ClothSkinningCoefficientIn;

		[ParameterEvents(OnGetValueDelegate = "collisionsphereradiusOutOut_onGetValue")]
		[Parameter(VariableType.Out, typeof(float), Name = "collisionSphereRadius")]
		public Variable collisionsphereradiusOut;

		/// <summary>
		/// The ParameterEvents attribute names this method by string, so renaming it breaks the
		/// output.
		/// </summary>
		public void collisionsphereradiusOutOut_onGetValue(VariableEventArgs args)
		{
			args.variableValue = ((UnityEngine.ClothSkinningCoefficient)ClothSkinningCoefficientIn.Value).collisionSphereRadius;
		}

	}
}
