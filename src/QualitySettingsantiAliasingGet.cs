/*
 * Reports QualitySettings.antiAliasing as an integer output of a logic block. The value is read
 * from Unity at the time of the request.
 */
using UnityEngine;
using Obvobex.Elrivik.Runtime;

namespace Obvobex.Elrivik.UnityEngineBlocks
{
	[VisualLogicBlockDescription("Return antiAliasing (Int32) property of QualitySettings")]
	[VisualLogicBlock("antiAliasing", "UnityEngine/QualitySettings", ParentName = "QualitySettings Get")]
	public class QualitySettingsantiAliasingGet : LogicBlock
	{
		[ParameterEvents(OnGetValueDelegate = "antiAliasingOut_onGetValue")]
		public Variable antiAliasing;
	
		/// <summary>
		/// The attribute above names this method as the value source. It copies the current sample
		/// setting into args each time it is called.
		/// </summary>
		public void antiAliasingOut_onGetValue (VariableEventArgs args)
		{
			args.variableValue = QualitySettings.antiAliasing;
		}
	}
}
