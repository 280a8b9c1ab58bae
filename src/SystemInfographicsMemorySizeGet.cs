/*
 * Exposes Unity's SystemInfo.graphicsMemorySize as an integer block output, read fresh from
 * SystemInfo by the getter below each time it is called.
 */
using System;
using Obvobex.Elrivik.Runtime;
using UnityEngine;

namespace Obvobex.Elrivik.UnityEngineBlocks
{
	[VisualLogicBlockDescription(@"Return graphicsMemorySize (Int32) property of SystemInfo")]
	[VisualLogicBlock(
	    "graphicsMemorySize", 
		"UnityEngine/SystemInfo",
		ParentName       = "SystemInfo Get")]
	public class SystemInfographicsMemorySizeGet: LogicBlock
	{	
		
		/// <summary>
		/// This string must equal the getter's method name below, so renaming one means renaming
		/// the other.
		/// </summary>
		[ParameterEvents(OnGetValueDelegate = "graphicsMemorySizeOut_onGetValue")]
		public Variable graphicsMemorySize;
		
		public void graphicsMemorySizeOut_onGetValue(VariableEventArgs args)
		{
			args.variableValue = SystemInfo.graphicsMemorySize;
		}
		
	}
}
