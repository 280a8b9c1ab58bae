/*
 * Exposes an AudioListener's animation reference as a visual logic block. In() reads the listener
 * from AudioListenerIn and sends a missing listener to the Error trigger with a message. Otherwise
 * it copies instanceIn.animation into animationOut and then calls ActivateTrigger().
 */
using UnityEngine;
using System;
using Obvobex.Elrivik.Runtime;

namespace Obvobex.Elrivik.UnityEngineBlocks
{	
	[VisualLogicBlockDescriptionAttribute(@"Return animation (Animation) property of AudioListener")]
	[VisualLogicBlockAttribute("animation", "UnityEngine/AudioListener", ParentName = "[Inherited] AudioListener Get")]
	[ObsoleteAttribute]
	public class AudioListeneranimationGet : LogicBlock
	{
		public Variable AudioListenerIn;	
		[Parameter(VariableType.Out, typeof(Animation), Name = "animation")]
		public Variable animationOut;			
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
			
			// The as cast gives null for a value of another type as well as for null, so both
			// cases reach the Error branch.
			var instanceIn = AudioListenerIn.Value as AudioListener;						
			
			var instanceIsNotNull = instanceIn != null;
			
			if (!instanceIsNotNull) {
				errorMessage.Value = "AudioListener is NULL";
				ActivateTrigger("Error");
				return;
			}
			
			if( instanceIsNotNull == stateCompare ){
				animationOut.Value = instanceIn.animation;
				ActivateTrigger();
			}
		}
	}
}
