/*
 * Sets Profiler.enableBinaryLog from the block's input variable, then fires the registered trigger
 * followed by any custom triggers.
 */
using System; 
using Obvobex.Elrivik.Runtime;
using UnityEngine;


namespace Obvobex.Elrivik.UnityEngineBlocks
{
	///<summary>
	///Sets enableBinaryLog (Boolean) property of Profiler
	///</summary>
	
	[VisualLogicBlock ("enableBinaryLog", "UnityEngine/Profiler", ParentName = "Profiler Set")]
	[VisualLogicBlockDescription ("Sets enableBinaryLog (Boolean) property of Profiler")]
	public class ProfilerenableBinaryLogSet : LogicBlock 
	{
		public Variable enableBinaryLog;     

		public override void OnInitializeDefaultData()
		{
			RegisterOutputTrigger("Exit");
		}

		[EntryTrigger]
		public void In()
		{
			// The unboxing cast throws if Value is null or not a bool, and in that case no trigger
			// fires.
			UnityEngine.Profiler.enableBinaryLog = (System.Boolean)enableBinaryLog.Value;

			ActivateTrigger ();
			ActivateCustomTriggers ();
		}	
	
		/// <summary>
		/// True, to go with the ActivateCustomTriggers call.
		/// </summary>
		public override bool GetUseCustomTriggers()
		{
			return true;
		}
	}
}
