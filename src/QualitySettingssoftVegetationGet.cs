/*
 * Reports QualitySettings.softVegetation as a boolean output of a visual logic block. The value is
 * read on each request.
 */
using UnityEngine;
using Obvobex.Elrivik.Runtime;

namespace Obvobex.Elrivik.UnityEngineBlocks
{
	[VisualLogicBlockDescription("Return softVegetation (Boolean) property of QualitySettings")]
	[VisualLogicBlock("softVegetation", "UnityEngine/QualitySettings", ParentName = "QualitySettings Get")]
	public class QualitySettingssoftVegetationGet : LogicBlock
	{
		[ParameterEvents(OnGetValueDelegate = "softVegetationOut_onGetValue")]
		public Variable softVegetation;
	
		/// <summary>
		/// The attribute links this method to the field by name. It copies the live flag into args.
		/// </summary>
		public void softVegetationOut_onGetValue (VariableEventArgs args)
		{
			args.variableValue = QualitySettings.softVegetation;
		}
	}
}
