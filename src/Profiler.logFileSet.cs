/*
 * Sets Profiler.logFile from the input variable, then fires the registered trigger followed by any
 * custom triggers.
 */
using System; 
using Obvobex.Elrivik.Runtime;
using UnityEngine;


namespace Obvobex.Elrivik.UnityEngineBlocks
{
	///<summary>
	///Sets logFile (String) property of Profiler
	///</summary>
	
	[VisualLogicBlock ("logFile", "UnityEngine/Profiler", ParentName = "Profiler Set")]
	[VisualLogicBlockDescription ("Sets logFile (String) property of Profiler")]
	public class ProfilerlogFileSet : LogicBlock 
	{
		public Variable logFile;     

		public override void OnInitializeDefaultData()
		{
			RegisterOutputTrigger("Exit");
		}

		[EntryTrigger]
		public void In()
		{
			// A reference cast, so a null Value passes through as null, but a non-string throws
			// before any trigger fires.
			UnityEngine.Profiler.logFile = (System.String)logFile.Value;

			ActivateTrigger ();
			ActivateCustomTriggers ();
		}	
	
		/// <summary>
		/// True, matching the ActivateCustomTriggers call in In.
		/// </summary>
		public override bool GetUseCustomTriggers()
		{
			return true;
		}
	}
}
