/*
 * A block with no entry trigger whose SystemSetting output is supplied, when read, by the delegate
 * named in the ParameterEvents attribute.
 */
using System;
using Obvobex.Elrivik.Runtime;
using UnityEngine;

namespace Obvobex.Elrivik.UnityEngineBlocks
{
	[VisualLogicBlockDescription("Return SystemSetting (Int32) field of SleepTimeout")]
	/// <summary>
	/// Return SystemSetting (Int32) field of SleepTimeout
	///
	/// name=SystemSetting
	/// path=UnityEngine/SleepTimeout
	/// parent=SleepTimeout Get
	/// </summary>
	[VisualLogicBlock("SystemSetting", "UnityEngine/SleepTimeout", ParentName="SleepTimeout Get")]
	public class SleepTimeoutSystemSettingGet : LogicBlock
	{
		[ParameterEvents ( OnGetValueDelegate="SystemSettingOut_onGetValue" )]
		public Variable SystemSetting;

		/// <summary>
		/// Always returns -2. Renaming this method means updating the attribute string too.
		/// </summary>
		public void SystemSettingOut_onGetValue(VariableEventArgs args) 
		{
			args.variableValue = -2;
		}
	}
}
