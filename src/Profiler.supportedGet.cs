/*
 * Exposes Profiler.supported as a value fetched through an event delegate each time it is read.
 * There are no triggers or entry point.
 */
using System;
using Obvobex.Elrivik.Runtime;
using UnityEngine;


namespace Obvobex.Elrivik.UnityEngineBlocks
{
	///<summary>
	///Return supported (Boolean) property of Profiler
	///</summary>
	
	[VisualLogicBlock ("supported", "UnityEngine/Profiler", ParentName = "Profiler Get")]
	[VisualLogicBlockDescription ("Return supported (Boolean) property of Profiler")]
	public class ProfilersupportedGet : LogicBlock 
	{
		/// <summary>
		/// The string here must match the handler method's name.
		/// </summary>
		[ParameterEvents (OnGetValueDelegate="supportedOut_onGetValue")]
		public Variable supported;     

		public ProfilersupportedGet()
		{

		}

		public void supportedOut_onGetValue(VariableEventArgs args)
		{
            // The bool is boxed into the event args on every read.
            args.variableValue = UnityEngine.Profiler.supported;
		}
	}
}
