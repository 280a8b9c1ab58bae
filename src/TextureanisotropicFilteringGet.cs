/*
 * Exposes Unity's global Texture.anisotropicFiltering setting as an output variable. A get
 * callback supplies its value, so the block needs no Texture instance and no trigger.
 */
namespace Obvobex.Elrivik.UnityEngineBlocks
{
	using Obvobex.Elrivik.Runtime;
    using UnityEngine;


	/// <summary>
	/// Description: Return anisotropicFiltering (AnisotropicFiltering) property of Texture
	/// </summary>
	/// <remarks>
	/// Output parameters:
	/// - anisotropicFiltering (AnisotropicFiltering)
	/// </remarks>
	[VisualLogicBlock("anisotropicFiltering", "UnityEngine/Texture", ParentName = "Texture Get")]
	[VisualLogicBlockDescription("Return anisotropicFiltering (AnisotropicFiltering) property of Texture")]
	public class TextureanisotropicFilteringGet
		: LogicBlock
	{
		/// <summary>
		/// The attribute names the callback below by string, so renaming either one breaks the link
		/// between them.
		/// </summary>
		[ParameterEvents (OnGetValueDelegate = "anisotropicFilteringOut_onGetValue")]
		public Variable anisotropicFiltering;

		public void anisotropicFilteringOut_onGetValue(VariableEventArgs args)
		{
			args.variableValue = Texture.anisotropicFiltering;
		}
	}
}
