/*
 * Writes the enabled flag of an AudioListener from enabledIn and passes the same listener on
 * through AudioListenerOut. A null or wrong-typed listener stops at the Error trigger before
 * anything is changed. Otherwise the property is set, the output is filled and ActivateTrigger()
 * runs.
 */
using UnityEngine;
using System;
using Obvobex.Elrivik.Runtime;

namespace Obvobex.Elrivik.UnityEngineBlocks
{	
	[VisualLogicBlockDescriptionAttribute(@"Sets enabled (Boolean) property of AudioListener")]
	[VisualLogicBlockAttribute("enabled", "UnityEngine/AudioListener", ParentName = "[Inherited] AudioListener Set")]
	[ObsoleteAttribute]
	public class AudioListenerenabledSet : LogicBlock
	{
		public Variable AudioListenerIn;
		[Parameter(VariableType.In, typeof(bool), Name = "enabled")]
		public Variable enabledIn;
		public Variable AudioListenerOut;				
		[Parameter(VariableType.Out, typeof(string), Name = "Error Message")]
		public Variable errorMessage;
	
		public override void OnInitializeDefaultData()
		{
			RegisterOutputTrigger("Exit");
			RegisterOutputTrigger("Error");
		}
	
		[EntryTrigger]
		public void In()
		{			
			var stateCompare = true;
			
			var instanceIn = AudioListenerIn.Value as AudioListener;
			
			var instanceIsNotNull = instanceIn != null;
			
			if (!instanceIsNotNull) {
				errorMessage.Value = "AudioListener is NULL";
				ActivateTrigger("Error");
				return;
			}
			
			if( instanceIsNotNull == stateCompare )
			{
				// The cast is evaluated before the assignment, so if it throws, the listener,
				// AudioListenerOut and the triggers are all left as they were.
				instanceIn.enabled = (bool)enabledIn.Value;
				
				AudioListenerOut.Value = instanceIn;
	
				ActivateTrigger();
			}
		}
		
	}
}
