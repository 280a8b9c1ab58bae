/*
 * Exposes Unity's SystemInfo.operatingSystem as a string block output, copied from SystemInfo by
 * the getter below on each call instead of being kept.
 */
using System;
using Obvobex.Elrivik.Runtime;
using UnityEngine;

namespace Obvobex.Elrivik.UnityEngineBlocks
{
	[VisualLogicBlockDescription(@"Return operatingSystem (String) property of SystemInfo")]
	[VisualLogicBlock(
	    "operatingSystem", 
		"UnityEngine/SystemInfo",
		ParentName       = "SystemInfo Get")]
	public class SystemInfooperatingSystemGet: LogicBlock
	{	
		
		/// <summary>
		/// The string here must match the getter's method name, so renaming either one needs the
		/// other changed.
		/// </summary>
		[ParameterEvents(OnGetValueDelegate = "operatingSystemOut_onGetValue")]
		public Variable operatingSystem;
		
		public void operatingSystemOut_onGetValue(VariableEventArgs args)
		{
			args.variableValue = SystemInfo.operatingSystem;
		}
		
	}
}
