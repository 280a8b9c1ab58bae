/*
 * Reads the transform of an AudioListener into transformOut. In() guards the read with a null
 * test. On failure it writes "AudioListener is NULL" to errorMessage, fires Error and returns; on
 * success it copies the reference and fires ActivateTrigger().
 */
using UnityEngine;
using System;
using Obvobex.Elrivik.Runtime;

namespace Obvobex.Elrivik.UnityEngineBlocks
{	
	[VisualLogicBlockDescriptionAttribute(@"Return transform (Transform) property of AudioListener")]
	[VisualLogicBlockAttribute("transform", "UnityEngine/AudioListener", ParentName = "[Inherited] AudioListener Get")]
	[ObsoleteAttribute]
	public class AudioListenertransformGet : LogicBlock
	{
		public Variable AudioListenerIn;	
		[Parameter(VariableType.Out, typeof(Transform), Name = "transform")]
		public Variable transformOut;			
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
				// Stores the Transform reference itself, so later movement of the object shows
				// through that same reference.
				transformOut.Value = instanceIn.transform;
				ActivateTrigger();
			}
		}
	}
}
