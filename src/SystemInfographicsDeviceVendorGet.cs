/*
 * Exposes Unity's SystemInfo.graphicsDeviceVendor as a block output whose value is never cached,
 * since the getter below copies the current SystemInfo value on each call.
 */
using System;
using Obvobex.Elrivik.Runtime;
using UnityEngine;

namespace Obvobex.Elrivik.UnityEngineBlocks
{
	[VisualLogicBlockDescription(@"Return graphicsDeviceVendor (String) property of SystemInfo")]
	[VisualLogicBlock(
	    "graphicsDeviceVendor", 
		"UnityEngine/SystemInfo",
		ParentName       = "SystemInfo Get")]
	public class SystemInfographicsDeviceVendorGet: LogicBlock
	{	
		
		/// <summary>
		/// The getter is named here as a string, so renaming the method below needs the same change
		/// here.
		/// </summary>
		[ParameterEvents(OnGetValueDelegate = "graphicsDeviceVendorOut_onGetValue")]
		public Variable graphicsDeviceVendor;
		
		public void graphicsDeviceVendorOut_onGetValue(VariableEventArgs args)
		{
			args.variableValue = SystemInfo.graphicsDeviceVendor;
		}
		
	}
}
