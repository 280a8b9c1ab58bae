/*
 * Exposes Unity's SystemInfo.processorCount as an integer block output, read from SystemInfo by
 * the getter below each time it runs, not stored.
 */
using System;
using Obvobex.Elrivik.Runtime;
using UnityEngine;

namespace Obvobex.Elrivik.UnityEngineBlocks
{
	[VisualLogicBlockDescription(@"Return processorCount (Int32) property of SystemInfo")]
	[VisualLogicBlock(
	    "processorCount", 
		"UnityEngine/SystemInfo",
		ParentName       = "SystemInfo Get")]
	public class SystemInfoprocessorCountGet: LogicBlock
	{	
		
		/// <summary>
		/// The getter is bound by its name as a string, so a method rename must be mirrored in this
		/// attribute.
		/// </summary>
		[ParameterEvents(OnGetValueDelegate = "processorCountOut_onGetValue")]
		public Variable processorCount;
		
		public void processorCountOut_onGetValue(VariableEventArgs args)
		{
			args.variableValue = SystemInfo.processorCount;
		}
		
	}
}
