/*
 * Exposes Unity's SystemInfo.graphicsDeviceVendorID as an integer block output, filled in by the
 * getter below on each call instead of being stored in the field.
 */
using System;
using Obvobex.Elrivik.Runtime;
using UnityEngine;

namespace Obvobex.Elrivik.UnityEngineBlocks
{
	[VisualLogicBlockDescription(@"Return graphicsDeviceVendorID (Int32) property of SystemInfo")]
	[VisualLogicBlock(
	    "graphicsDeviceVendorID", 
		"UnityEngine/SystemInfo",
		ParentName       = "SystemInfo Get")]
	public class SystemInfographicsDeviceVendorIDGet: LogicBlock
	{	
		
		/// <summary>
		/// The getter is tied to this variable by the method name string, so both must be kept
		/// identical.
		/// </summary>
		[ParameterEvents(OnGetValueDelegate = "graphicsDeviceVendorIDOut_onGetValue")]
		public Variable graphicsDeviceVendorID;
		
		public void graphicsDeviceVendorIDOut_onGetValue(VariableEventArgs args)
		{
			args.variableValue = SystemInfo.graphicsDeviceVendorID;
		}
		
	}
}
