/*
 * Exposes Unity's SystemInfo.graphicsDeviceID as a block output with no stored value, since the
 * getter below reads SystemInfo afresh each time it runs.
 */
using System;
using Obvobex.Elrivik.Runtime;
using UnityEngine;

namespace Obvobex.Elrivik.UnityEngineBlocks
{
	[VisualLogicBlockDescription(@"Return graphicsDeviceID (Int32) property of SystemInfo")]
	[VisualLogicBlock(
	    "graphicsDeviceID", 
		"UnityEngine/SystemInfo",
		ParentName       = "SystemInfo Get")]
	public class SystemInfographicsDeviceIDGet: LogicBlock
	{	
		
		/// <summary>
		/// The attribute names the getter by a string, so renaming the method means changing this
		/// string too.
		/// </summary>
		[ParameterEvents(OnGetValueDelegate = "graphicsDeviceIDOut_onGetValue")]
		public Variable graphicsDeviceID;
		
		public void graphicsDeviceIDOut_onGetValue(VariableEventArgs args)
		{
			args.variableValue = SystemInfo.graphicsDeviceID;
		}
		
	}
}
