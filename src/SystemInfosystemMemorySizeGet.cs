/*
 * Exposes Unity's SystemInfo.systemMemorySize as an integer block output, read from SystemInfo by
 * the getter below each time it runs instead of being cached.
 */
using System;
using Obvobex.Elrivik.Runtime;
using UnityEngine;

namespace Obvobex.Elrivik.UnityEngineBlocks
{
	[VisualLogicBlockDescription(@"Return systemMemorySize (Int32) property of SystemInfo")]
	[VisualLogicBlock(
	    "systemMemorySize", 
		"UnityEngine/SystemInfo",
		ParentName       = "SystemInfo Get")]
	public class SystemInfosystemMemorySizeGet: LogicBlock
	{	
		
		/// <summary>
		/// The getter is bound by this method name string, so keep it equal to the method's name.
		/// </summary>
		[ParameterEvents(OnGetValueDelegate = "systemMemorySizeOut_onGetValue")]
		public Variable systemMemorySize;
		
		public void systemMemorySizeOut_onGetValue(VariableEventArgs args)
		{
			args.variableValue = SystemInfo.systemMemorySize;
		}
		
	}
}
