/*
 * Reports QualitySettings.shadowDistance as a float output of a visual logic block. The value is
 * read at the time of the request.
 */
using UnityEngine;
using Obvobex.Elrivik.Runtime;

namespace Obvobex.Elrivik.UnityEngineBlocks
{
	[VisualLogicBlockDescription("Return shadowDistance (Single) property of QualitySettings")]
	[VisualLogicBlock("shadowDistance", "UnityEngine/QualitySettings", ParentName = "QualitySettings Get")]
	public class QualitySettingsshadowDistanceGet : LogicBlock
	{
		[ParameterEvents(OnGetValueDelegate = "shadowDistanceOut_onGetValue")]
		public Variable shadowDistance;
	
		/// <summary>
		/// The attribute names this method as the value provider. It copies the current shadow
		/// distance into args.
		/// </summary>
		public void shadowDistanceOut_onGetValue (VariableEventArgs args)
		{
			args.variableValue = QualitySettings.shadowDistance;
		}
	}
}
