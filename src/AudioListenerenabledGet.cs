/*
 * Reads the enabled flag of an AudioListener into enabledOut, declared as a bool output. Input
 * that is null or of another type goes to Error with a fixed message. Otherwise the flag is copied
 * and ActivateTrigger() fires.
 */
using UnityEngine;
using System;
using Obvobex.Elrivik.Runtime;

namespace Obvobex.Elrivik.UnityEngineBlocks
{	
	[VisualLogicBlockDescriptionAttribute(@"Return enabled (Boolean) property of AudioListener")]
	[VisualLogicBlockAttribute("enabled", "UnityEngine/AudioListener", ParentName = "[Inherited] AudioListener Get")]
	[ObsoleteAttribute]
	public class AudioListenerenabledGet : LogicBlock
	{
		public Variable AudioListenerIn;	
		[Parameter(VariableType.Out, typeof(bool), Name = "enabled")]
		public Variable enabledOut;			
		[Parameter(VariableType.Out, typeof(string), Name = "Error Message")]
		public Variable errorMessage;
	
		public override void OnInitializeDefaultData()
		{	
			RegisterOutputTrigger("Exit");
			RegisterOutputTrigger("Error");			
		}
	
		[EntryTrigger]
		public void In() {			
	
			var stateCompare = true;
			
			var instanceIn = AudioListenerIn.Value as AudioListener;				
			
			var instanceIsNotNull = instanceIn != null;
			
			if (!instanceIsNotNull) {
				errorMessage.Value = "AudioListener is NULL";
				ActivateTrigger("Error");
				return;
			}
			
			if( instanceIsNotNull == stateCompare ){
				// The flag is read at the moment In() runs; a later change on the listener needs
				// another In() call to show up here.
				enabledOut.Value = instanceIn.enabled;
				ActivateTrigger();
			}
		}
	}
}
