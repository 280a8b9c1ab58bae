/*
 * Exposes Profiler.enabled as a Boolean output whose value is fetched through an event delegate
 * each time it is read. There are no triggers or entry point.
 */
using System;
using Obvobex.Elrivik.Runtime;
using UnityEngine;


namespace Obvobex.Elrivik.UnityEngineBlocks
{
	///<summary>
	///Return enabled (Boolean) property of Profiler
	///</summary>
	
	[VisualLogicBlock ("enabled", "UnityEngine/Profiler", ParentName = "Profiler Get")]
	[VisualLogicBlockDescription ("Return enabled (Boolean) property of Profiler")]
	public class ProfilerenabledGet : LogicBlock 
	{
		/// <summary>
		/// The delegate string must match the handler's method name below.
		/// </summary>
		[ParameterEvents (OnGetValueDelegate="enabledOut_onGetValue")]
		[Parameter (VariableType.Out, typeof(System.Boolean), Name = "enabled")]
		public Variable enabled;     

		public ProfilerenabledGet()
		{

		}

		public void enabledOut_onGetValue(VariableEventArgs args)
		{
            // Reads the live flag on each request, so the value is never stale.
            args.variableValue = UnityEngine.Profiler.enabled;
		}
	}
}
