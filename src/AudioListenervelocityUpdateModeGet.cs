/*
 * Reads velocityUpdateMode, an AudioVelocityUpdateMode value, from an AudioListener into
 * velocityupdatemodeOut. Unlike the obsolete getters here, this block carries no
 * ObsoleteAttribute. Its In() still follows the sequence of cast, null test, then either error or
 * copy, then trigger.
 */
using UnityEngine;
using Obvobex.Elrivik.Runtime;

namespace Obvobex.Elrivik.UnityEngineBlocks
{	
	[VisualLogicBlockDescriptionAttribute(@"Return velocityUpdateMode (AudioVelocityUpdateMode) property of AudioListener")]
	[VisualLogicBlockAttribute("velocityUpdateMode", "UnityEngine/AudioListener", ParentName = "AudioListener Get")]
	public class AudioListenervelocityUpdateModeGet : LogicBlock
	{
		public Variable AudioListenerIn;
		public Variable velocityupdatemodeOut;			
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
				// The enum is copied once per In() call; the output does not follow later changes
				// to the listener.
				velocityupdatemodeOut.Value = instanceIn.velocityUpdateMode;
				ActivateTrigger();
			}
		}
	}
}
