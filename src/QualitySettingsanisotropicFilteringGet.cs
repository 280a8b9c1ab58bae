/*
 * Exposes QualitySettings.anisotropicFiltering as a readable output on a visual logic block. The
 * enum value is fetched from Unity each time it is asked for.
 */
using UnityEngine;
using Obvobex.Elrivik.Runtime;

namespace Obvobex.Elrivik.UnityEngineBlocks
{
	[VisualLogicBlockDescription("Return anisotropicFiltering (AnisotropicFiltering) property of QualitySettings")]
	[VisualLogicBlock("anisotropicFiltering", "UnityEngine/QualitySettings", ParentName = "QualitySettings Get")]
	public class QualitySettingsanisotropicFilteringGet : LogicBlock
	{
		[ParameterEvents(OnGetValueDelegate = "anisotropicFilteringOut_onGetValue")]
		public Variable anisotropicFiltering;
	
		/// <summary>
		/// The attribute links this method to the field by its name string, so the two must be
		/// renamed together. It writes the current setting into args.variableValue.
		/// </summary>
		public void anisotropicFilteringOut_onGetValue (VariableEventArgs args)
		{
			args.variableValue = QualitySettings.anisotropicFiltering;
		}
	}
}
