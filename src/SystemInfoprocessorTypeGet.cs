/*
 * Exposes Unity's SystemInfo.processorType as a string block output, copied from SystemInfo by the
 * getter below on every call, not stored.
 */
using System;
using Obvobex.Elrivik.Runtime;
using UnityEngine;

namespace Obvobex.Elrivik.UnityEngineBlocks
{
	[VisualLogicBlockDescription(@"Return processorType (String) property of SystemInfo")]
	[VisualLogicBlock(
	    "processorType", 
		"UnityEngine/SystemInfo",
		ParentName       = "SystemInfo Get")]
	public class SystemInfoprocessorTypeGet: LogicBlock
	{	
		
		/// <summary>
		/// This string names the getter method below, so the two must be renamed together.
		/// </summary>
		[ParameterEvents(OnGetValueDelegate = "processorTypeOut_onGetValue")]
		public Variable processorType;
		
		public void processorTypeOut_onGetValue(VariableEventArgs args)
		{
			args.variableValue = SystemInfo.processorType;
		}
		
	}
}
