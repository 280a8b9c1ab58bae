/*
 * Reports QualitySettings.pixelLightCount as an integer output of a visual logic block. The value
 * is read live on request.
 */
using UnityEngine;
using Obvobex.Elrivik.Runtime;

namespace Obvobex.Elrivik.UnityEngineBlocks
{
	[VisualLogicBlock("pixelLightCount", "UnityEngine/QualitySettings", ParentName = "QualitySettings Get")]
	[VisualLogicBlockDescription("Return pixelLightCount (Int32) property of QualitySettings")]
	public class QualitySettingspixelLightCountGet : LogicBlock
	{
		[ParameterEvents(OnGetValueDelegate = "pixelLightCountOut_onGetValue")]
		public Variable pixelLightCount;
	
		/// <summary>
		/// The attribute refers to this method by its name string. It writes the current pixel
		/// light count into args.
		/// </summary>
		public void pixelLightCountOut_onGetValue (VariableEventArgs args)
		{
			args.variableValue = QualitySettings.pixelLightCount;
		}
	}
}
