/*
 * Exposes Unity's SystemInfo.graphicsDeviceVersion as a string block output, filled in by the
 * getter below on each call instead of being stored in the field.
 */
using System;
using Obvobex.Elrivik.Runtime;
using UnityEngine;

namespace Obvobex.Elrivik.UnityEngineBlocks
{
	[VisualLogicBlockDescription(@"Return graphicsDeviceVersion (String) property of SystemInfo")]
	[VisualLogicBlock(
	    "graphicsDeviceVersion", 
		"UnityEngine/SystemInfo",
		ParentName       = "SystemInfo Get")]
	public class SystemInfographicsDeviceVersionGet: LogicBlock
	{	
		
		/// <summary>
		/// The getter is referred to by its name as a string, so renaming the method requires
		/// editing this string as well.
		/// </summary>
		[ParameterEvents(OnGetValueDelegate = "graphicsDeviceVersionOut_onGetValue")]
		public Variable graphicsDeviceVersion;
		
		public void graphicsDeviceVersionOut_onGetValue(VariableEventArgs args)
		{
			args.variableValue = SystemInfo.graphicsDeviceVersion;
		}
		
	}
}
