/*
 * Sets Profiler.enabled from a Boolean input, then fires the registered trigger followed by any
 * custom triggers.
 */
using System; 
using Obvobex.Elrivik.Runtime;
using UnityEngine;


namespace Obvobex.Elrivik.UnityEngineBlocks
{
	///<summary>
	///Sets enabled (Boolean) property of Profiler
	///</summary>
	
	[VisualLogicBlock ("enabled", "UnityEngine/Profiler", ParentName = "Profiler Set")]
	[VisualLogicBlockDescription ("Sets enabled (Boolean) property of Profiler")]
	public class ProfilerenabledSet : LogicBlock 
	{
		[Parameter (VariableType.In, typeof(System.Boolean), Name = "enabled")]
		public Variable enabled;     

		public override void OnInitializeDefaultData()
		{
			RegisterOutputTrigger("Exit");
		}

		[EntryTrigger]
		public void In()
		{
			// enabled.Value must be a boxed bool, since null or any other type makes the cast
			// throw before any trigger fires.
			UnityEngine.Profiler.enabled = (System.Boolean)enabled.Value;

			ActivateTrigger ();
			ActivateCustomTriggers ();
		}	
	
		/// <summary>
		/// Returns true, in step with the ActivateCustomTriggers call in In.
		/// </summary>
		public override bool GetUseCustomTriggers()
		{
			return true;
		}
	}
}
