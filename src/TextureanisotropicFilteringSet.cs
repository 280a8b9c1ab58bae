/*
 * Writes the input value to Unity's static Texture.anisotropicFiltering, a global setting rather
 * than a per-texture one. It then fires the parameterless trigger and, after it, any custom
 * triggers.
 */
namespace Obvobex.Elrivik.UnityEngineBlocks
{
	using Obvobex.Elrivik.Runtime;
	using UnityEngine;


	/// <summary>
	/// Description: Sets anisotropicFiltering (AnisotropicFiltering) property of Texture
	/// </summary>
	/// <remarks>
	/// Input parameters:
	/// - anisotropicFiltering
	/// </remarks>
	[VisualLogicBlock("anisotropicFiltering", "UnityEngine/Texture", ParentName = "Texture Set")]
	[VisualLogicBlockDescription("Sets anisotropicFiltering (AnisotropicFiltering) property of Texture")]
	public class TextureanisotropicFilteringSet 
		: LogicBlock
	{
		public Variable anisotropicFiltering;

		public override void OnInitializeDefaultData()
		{
			this.RegisterOutputTrigger("Exit");
		}

		[EntryTrigger]
		public void In()
		{
			// No instance is needed because the property is static, and the cast requires the
			// input to hold an AnisotropicFiltering value.
			Texture.anisotropicFiltering = (UnityEngine.AnisotropicFiltering)anisotropicFiltering.Value;
			ActivateTrigger();
			ActivateCustomTriggers ();
		}

		public override bool GetUseCustomTriggers(){
			return true;
		}
	}
}
