/*
 * Exposes Unity's SystemInfo.graphicsPixelFillrate as an integer block output, filled in by the
 * getter below on each call rather than stored in the field.
 */
using System;
using Obvobex.Elrivik.Runtime;
using UnityEngine;

namespace Obvobex.Elrivik.UnityEngineBlocks
{
	[VisualLogicBlockDescription(@"Return graphicsPixelFillrate (Int32) property of SystemInfo")]
	[VisualLogicBlock(
	    "graphicsPixelFillrate", 
		"UnityEngine/SystemInfo",
		ParentName       = "SystemInfo Get")]
	public class SystemInfographicsPixelFillrateGet: LogicBlock
	{	
		
		/// <summary>
		/// The getter is tied to this variable by name as a string, so a rename of the method has
		/// to change this too.
		/// </summary>
		[ParameterEvents(OnGetValueDelegate = "graphicsPixelFillrateOut_onGetValue")]
		public Variable graphicsPixelFillrate;
		
		public void graphicsPixelFillrateOut_onGetValue(VariableEventArgs args)
		{
			args.variableValue = SystemInfo.graphicsPixelFillrate;
		}
		
	}
}
