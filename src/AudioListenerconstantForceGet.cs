/*
 * Block returning the constantForce property of a given AudioListener through constantforceOut.
 * When no listener is supplied, it writes a message and fires the Error trigger instead.
 */
using UnityEngine;
using System;
using Obvobex.Elrivik.Runtime;

namespace Obvobex.Elrivik.UnityEngineBlocks
{	
	[VisualLogicBlockDescriptionAttribute(@"Return constantForce (ConstantForce) property of AudioListener")]
	[VisualLogicBlockAttribute("constantForce", "UnityEngine/AudioListener", ParentName = "[Inherited] AudioListener Get")]
	[ObsoleteAttribute]
	public class AudioListenerconstantForceGet : LogicBlock
	{
		public Variable AudioListenerIn;	
		[Parameter(VariableType.Out, typeof(ConstantForce), Name = "constantForce")]
		public Variable constantforceOut;			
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
				// Fixed text, the same whichever property this block reads.
				errorMessage.Value = "AudioListener is NULL";
				ActivateTrigger("Error");
				return;
			}
			
			// After the early return above, instanceIsNotNull is true here, so this branch always
			// runs and the write and the trigger happen together.
			if( instanceIsNotNull == stateCompare ){
				constantforceOut.Value = instanceIn.constantForce;
				ActivateTrigger();
			}
		}
	}
}
