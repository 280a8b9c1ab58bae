/*
 * Reports SystemInfo.supportsGyroscope as a Boolean through a get-value handler, with no triggers
 * registered.
 */
using System;

using Obvobex.Elrivik.Runtime;

namespace Obvobex.Elrivik.UnityEngineBlocks
{
	[VisualLogicBlockDescriptionAttribute("Return supportsGyroscope (Boolean) property of SystemInfo")]
	[VisualLogicBlockAttribute("supportsGyroscope", "UnityEngine/SystemInfo", ParentName = "SystemInfo Get")]
	public class SystemInfosupportsGyroscopeGet : LogicBlock
	{
		[ParameterEvents(OnGetValueDelegate = "supportsGyroscopeOut_onGetValue")]
		public Variable supportsGyroscope;

		/// <summary>
		/// Renaming this method requires renaming the string in the attribute above as well.
		/// </summary>
		public void supportsGyroscopeOut_onGetValue(VariableEventArgs args)
		{
			args.variableValue = UnityEngine.SystemInfo.supportsGyroscope;
		}
	}
}
