/*
 * Reports SystemInfo.supportsLocationService as a Boolean through a get-value handler; the block
 * has no inputs or triggers.
 */
using System;

using Obvobex.Elrivik.Runtime;

namespace Obvobex.Elrivik.UnityEngineBlocks
{
	[VisualLogicBlockDescriptionAttribute("Return supportsLocationService (Boolean) property of SystemInfo")]
	[VisualLogicBlockAttribute("supportsLocationService", "UnityEngine/SystemInfo", ParentName = "SystemInfo Get")]
	public class SystemInfosupportsLocationServiceGet : LogicBlock
	{
		[ParameterEvents(OnGetValueDelegate = "supportsLocationServiceOut_onGetValue")]
		public Variable supportsLocationService;

		/// <summary>
		/// This method is linked by its string name in the attribute, and it fills
		/// args.variableValue.
		/// </summary>
		public void supportsLocationServiceOut_onGetValue(VariableEventArgs args)
		{
			args.variableValue = UnityEngine.SystemInfo.supportsLocationService;
		}
	}
}
