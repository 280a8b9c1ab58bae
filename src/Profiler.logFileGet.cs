/*
 * Exposes Profiler.logFile as a value fetched through an event delegate whenever it is read. There
 * are no triggers.
 */
using System;
using Obvobex.Elrivik.Runtime;
using UnityEngine;



namespace Obvobex.Elrivik.UnityEngineBlocks
{
	///<summary>
	///Return logFile (String) property of Profiler
	///</summary>
	
	[VisualLogicBlock ("logFile", "UnityEngine/Profiler", ParentName = "Profiler Get")]
	[VisualLogicBlockDescription ("Return logFile (String) property of Profiler")]
	public class ProfilerlogFileGet : LogicBlock 
	{
		/// <summary>
		/// The handler is found by this string, so renaming the method needs the same change here.
		/// </summary>
		[ParameterEvents (OnGetValueDelegate="logFileOut_onGetValue")]
		public Variable logFile;     

		public ProfilerlogFileGet()
		{

		}

		public void logFileOut_onGetValue(VariableEventArgs args)
		{
			// Read fresh on each request.
			args.variableValue = UnityEngine.Profiler.logFile;
		}
	}
}
