/*
 * Reports the current QualitySettings.lodBias as a float output of a logic block, read on each
 * request.
 */
using UnityEngine;
using Obvobex.Elrivik.Runtime;

namespace Obvobex.Elrivik.UnityEngineBlocks
{
	[VisualLogicBlock("lodBias", "UnityEngine/QualitySettings", ParentName = "QualitySettings Get")]
	[VisualLogicBlockDescription("Return lodBias (Single) property of QualitySettings")]
	public class QualitySettingslodBiasGet : LogicBlock
	{
		[ParameterEvents(OnGetValueDelegate = "lodBiasOut_onGetValue")]
		public Variable lodBias;
	
		/// <summary>
		/// The attribute above names this method as the value provider. It copies the live bias
		/// into args.
		/// </summary>
		public void lodBiasOut_onGetValue (VariableEventArgs args)
		{
			args.variableValue = QualitySettings.lodBias;
		}
	}
}
