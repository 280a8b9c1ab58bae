/*
 * Returns the QualitySettings.names string array as an output value of a logic block.
 */
using UnityEngine;
using Obvobex.Elrivik.Runtime;

namespace Obvobex.Elrivik.UnityEngineBlocks
{
	[VisualLogicBlockDescription("Return names (String[]) property of QualitySettings")]
	[VisualLogicBlock("names", "UnityEngine/QualitySettings", ParentName = "QualitySettings Get")]
	public class QualitySettingsnamesGet : LogicBlock
	{
		[ParameterEvents(OnGetValueDelegate = "namesOut_onGetValue")]
		public Variable names;
	
		/// <summary>
		/// The attribute names this method as the provider. The array obtained from Unity is handed
		/// over through args as it is.
		/// </summary>
		public void namesOut_onGetValue (VariableEventArgs args)
		{
			args.variableValue = QualitySettings.names;
		}
	}
}
