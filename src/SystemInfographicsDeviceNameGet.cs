/*
 * Exposes Unity's SystemInfo.graphicsDeviceName as a block output that keeps no value of its own,
 * because the getter below reads SystemInfo every time it is called.
 */
using System;
using Obvobex.Elrivik.Runtime;
using UnityEngine;

namespace Obvobex.Elrivik.UnityEngineBlocks
{
	[VisualLogicBlockDescription(@"Return graphicsDeviceName (String) property of SystemInfo")]
	[VisualLogicBlock(
	    "graphicsDeviceName", 
		"UnityEngine/SystemInfo",
		ParentName       = "SystemInfo Get")]
	public class SystemInfographicsDeviceNameGet: LogicBlock
	{	
		
		/// <summary>
		/// The getter is linked by its method name as a string, so both must change together.
		/// </summary>
		[ParameterEvents(OnGetValueDelegate = "graphicsDeviceNameOut_onGetValue")]
		public Variable graphicsDeviceName;
		
		public void graphicsDeviceNameOut_onGetValue(VariableEventArgs args)
		{
			args.variableValue = SystemInfo.graphicsDeviceName;
		}
		
	}
}
