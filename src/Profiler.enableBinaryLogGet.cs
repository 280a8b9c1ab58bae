/*
 * Exposes Profiler.enableBinaryLog as a value read on demand through an event delegate. There are
 * no triggers or entry point.
 */
using System;
using Obvobex.Elrivik.Runtime;
using UnityEngine;


namespace Obvobex.Elrivik.UnityEngineBlocks
{
	///<summary>
	///Return enableBinaryLog (Boolean) property of Profiler
	///</summary>
	
	[VisualLogicBlock ("enableBinaryLog", "UnityEngine/Profiler", ParentName = "Profiler Get")]
	[VisualLogicBlockDescription ("Return enableBinaryLog (Boolean) property of Profiler")]
	public class ProfilerenableBinaryLogGet : LogicBlock 
	{
		/// <summary>
		/// This string names the handler method below and must match it exactly.
		/// </summary>
		[ParameterEvents (OnGetValueDelegate="enableBinaryLogOut_onGetValue")]
		public Variable enableBinaryLog;     

		public ProfilerenableBinaryLogGet()
		{

		}

		public void enableBinaryLogOut_onGetValue(VariableEventArgs args)
		{
            // The current flag is read on each request and boxed.
            args.variableValue = UnityEngine.Profiler.enableBinaryLog;
		}
	}
}
