/*
 * Exposes QualitySettings.shadowCascades as an integer output of a logic block. The value is read
 * fresh each time it is requested.
 */
using UnityEngine;
using Obvobex.Elrivik.Runtime;

namespace Obvobex.Elrivik.UnityEngineBlocks
{
	[VisualLogicBlockDescription("Return shadowCascades (Int32) property of QualitySettings")]
	[VisualLogicBlock("shadowCascades", "UnityEngine/QualitySettings", ParentName = "QualitySettings Get")]
	public class QualitySettingsshadowCascadesGet : LogicBlock
	{
		[ParameterEvents(OnGetValueDelegate = "shadowCascadesOut_onGetValue")]
		public Variable shadowCascades;
	
		/// <summary>
		/// The attribute links this method to the field by name. It copies the live cascade count
		/// into args.
		/// </summary>
		public void shadowCascadesOut_onGetValue (VariableEventArgs args)
		{
			args.variableValue = QualitySettings.shadowCascades;
		}
	}
}
