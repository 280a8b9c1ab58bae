/*
 * Exposes Unity's SystemInfo.graphicsShaderLevel as an integer block output, read fresh from
 * SystemInfo by the getter below every time it is called.
 */
using System;
using Obvobex.Elrivik.Runtime;
using UnityEngine;

namespace Obvobex.Elrivik.UnityEngineBlocks
{
	[VisualLogicBlockDescription(@"Return graphicsShaderLevel (Int32) property of SystemInfo")]
	[VisualLogicBlock(
	    "graphicsShaderLevel", 
		"UnityEngine/SystemInfo",
		ParentName       = "SystemInfo Get")]
	public class SystemInfographicsShaderLevelGet: LogicBlock
	{	
		
		/// <summary>
		/// The getter is linked here by its method name string, so both names must stay identical.
		/// </summary>
		[ParameterEvents(OnGetValueDelegate = "graphicsShaderLevelOut_onGetValue")]
		public Variable graphicsShaderLevel;
		
		public void graphicsShaderLevelOut_onGetValue(VariableEventArgs args)
		{
			args.variableValue = SystemInfo.graphicsShaderLevel;
		}
		
	}
}
