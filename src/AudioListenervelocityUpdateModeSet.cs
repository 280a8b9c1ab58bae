/*
 * Assigns velocityUpdateMode on an AudioListener from velocityUpdateModeIn, then forwards the same
 * listener through AudioListenerOut. A missing listener ends at Error before any change. Otherwise
 * the enum is set, the output is filled and ActivateTrigger() is fired.
 */
using UnityEngine;
using Obvobex.Elrivik.Runtime;

namespace Obvobex.Elrivik.UnityEngineBlocks
{	
	[VisualLogicBlockDescriptionAttribute(@"Sets velocityUpdateMode (AudioVelocityUpdateMode) property of AudioListener")]
	[VisualLogicBlockAttribute("velocityUpdateMode", "UnityEngine/AudioListener", ParentName = "AudioListener Set")]
	public class AudioListenervelocityUpdateModeSet : LogicBlock
	{
		public Variable AudioListenerIn;
		public Variable velocityUpdateModeIn;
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
				// The explicit enum cast runs before the assignment, so if it throws, the listener
				// keeps its previous mode and no output or trigger follows.
				instanceIn.velocityUpdateMode = (AudioVelocityUpdateMode)velocityUpdateModeIn.Value;
				
				AudioListenerOut.Value = instanceIn;
	
				ActivateTrigger();
			}
		}
		
	}
}
