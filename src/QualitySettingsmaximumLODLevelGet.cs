/*
 * Exposes QualitySettings.maximumLODLevel as an integer output of a visual logic block. The value
 * is read on each request.
 */
using UnityEngine;
using Obvobex.Elrivik.Runtime;

namespace Obvobex.Elrivik.UnityEngineBlocks
{
	[VisualLogicBlockDescription("Return maximumLODLevel (Int32) property of QualitySettings")]
	[VisualLogicBlock("maximumLODLevel", "UnityEngine/QualitySettings", ParentName = "QualitySettings Get")]
	public class QualitySettingsmaximumLODLevelGet : LogicBlock
	{
		[ParameterEvents(OnGetValueDelegate = "maximumLODLevelOut_onGetValue")]
		public Variable maximumLODLevel;
	
		/// <summary>
		/// The attribute links this method to the field by name. It copies the live LOD cap into
		/// args.variableValue.
		/// </summary>
		public void maximumLODLevelOut_onGetValue (VariableEventArgs args)
		{
			args.variableValue = QualitySettings.maximumLODLevel;
		}
	}
}
