/*
 * Passes the file value from its input variable to its output unchanged, then fires the registered
 * trigger followed by any custom triggers.
 */
using System; 
using Obvobex.Elrivik.Runtime;
using UnityEngine;


namespace Obvobex.Elrivik.UnityEngineBlocks
{
	///<summary>
	///Profiler.AddFramesFromFile()
	///
	///Input parameters:
	/// - file (String)
	///
	///Output parameters:
	/// - file (String)
	///</summary>
	
	[VisualLogicBlock ("AddFramesFromFile", "UnityEngine/Profiler", ParentName = "Profiler Do")]
	[VisualLogicBlockDescription ("Profiler.AddFramesFromFile()\r\n\r\nInput parameters:\r\n - file (String)\r\n\r\nOutput parameters:\r\n - file (String)\r\n")]
	public class ProfilerAddFramesFromFileDo : LogicBlock 
	{
		public Variable fileIn;
		public Variable fileOut;

		public override void OnInitializeDefaultData()
		{
			RegisterOutputTrigger("Exit");
		}

		[EntryTrigger]
		public void In()
		{
			// The value is assigned without a cast, so a null or non-string input passes through
			// unchecked.
			fileOut.Value = fileIn.Value;

			ActivateTrigger ();
			ActivateCustomTriggers ();
		}	
	
		/// <summary>
		/// Returns true to go with the ActivateCustomTriggers call in In.
		/// </summary>
		public override bool GetUseCustomTriggers()
		{
			return true;
		}
	}
}
