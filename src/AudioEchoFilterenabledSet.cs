/*
 * Sets the enabled flag of an incoming AudioEchoFilter from enabledIn and passes the same filter
 * on through AudioEchoFilterOut, so later blocks can keep using it. A missing filter sets
 * errorMessage and fires Error, and nothing is changed.
 */
using System;
using Obvobex.Elrivik.Runtime;
using UnityEngine;

namespace Obvobex.Elrivik.UnityEngineBlocks
{
/// <summary>
/// Sets enabled (Boolean) property of AudioEchoFilter
/// </summary>
    [VisualLogicBlock ("enabled", "UnityEngine/AudioEchoFilter", ParentName = "[Inherited] AudioEchoFilter Set")]
	[VisualLogicBlockDescription("Sets enabled (Boolean) property of AudioEchoFilter")]
	[Obsolete]
	public class AudioEchoFilterenabledSet : LogicBlock
	{
		public Variable AudioEchoFilterIn;
	
	
		/// <summary>
		/// Declared as VariableType.Variable, unlike the constant ports, and must hold a bool.
		/// </summary>
		[Parameter(VariableType.Variable, typeof(bool), Name = "enabled")]
		public Variable enabledIn;
	
	
		public Variable AudioEchoFilterOut;
	
	
		
		[Parameter(VariableType.Constant, typeof(string), Name = "Error Message")]
		public Variable errorMessage;
		
		public override void OnInitializeDefaultData()
		{
			RegisterOutputTrigger("Exit");
			RegisterOutputTrigger("Error");
		}
	
		[EntryTrigger]
		public void In()
		{
            bool TRUE = true;
            AudioEchoFilter x = AudioEchoFilterIn.Value as AudioEchoFilter;
            bool result = (x != null);
            if (!result){
                errorMessage.Value = "AudioEchoFilter is NULL";
        	   ActivateTrigger("Error");
        	   return;
           }
            if (result == TRUE){
                // The unboxing cast throws if enabledIn is null or not a bool, so no output is set
                // and no trigger fires.
                x.enabled = (bool) enabledIn.Value;
                // Passed on after the change, so downstream blocks see the new enabled state.
                AudioEchoFilterOut.Value =x;
                ActivateTrigger();
            }
		}
	}
	
}
