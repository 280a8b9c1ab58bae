/*
 * Exposes QualitySettings.vSyncCount as an integer output of a logic block. The value is read live
 * when it is requested.
 */
using UnityEngine;
using Obvobex.Elrivik.Runtime;

namespace Obvobex.Elrivik.UnityEngineBlocks
{
	[VisualLogicBlock("vSyncCount", "UnityEngine/QualitySettings", ParentName = "QualitySettings Get")]
	[VisualLogicBlockDescription("Return vSyncCount (Int32) property of QualitySettings")]
	public class QualitySettingsvSyncCountGet : LogicBlock
	{
		[ParameterEvents(OnGetValueDelegate = "vSyncCountOut_onGetValue")]
		public Variable vSyncCount;
	
		/// <summary>
		/// The attribute names this method as the value source. It copies the current vertical sync
		/// count into args.
		/// </summary>
		public void vSyncCountOut_onGetValue (VariableEventArgs args)
		{
			args.variableValue = QualitySettings.vSyncCount;
		}
	}
}
