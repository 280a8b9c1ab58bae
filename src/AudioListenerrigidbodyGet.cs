/*
 * Fetches the rigidbody property of the AudioListener given on AudioListenerIn and writes it to
 * rigidbodyOut, typed Rigidbody. Only a reference that passes the null test reaches the property
 * read; otherwise Error fires with a fixed message.
 */
using UnityEngine;
using System;
using Obvobex.Elrivik.Runtime;

namespace Obvobex.Elrivik.UnityEngineBlocks
{	
	[VisualLogicBlockDescriptionAttribute(@"Return rigidbody (Rigidbody) property of AudioListener")]
	[VisualLogicBlockAttribute("rigidbody", "UnityEngine/AudioListener", ParentName = "[Inherited] AudioListener Get")]
	[ObsoleteAttribute]
	public class AudioListenerrigidbodyGet : LogicBlock
	{
		public Variable AudioListenerIn;	
		[Parameter(VariableType.Out, typeof(Rigidbody), Name = "rigidbody")]
		public Variable rigidbodyOut;			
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
			
			// A value that is not an AudioListener, such as a Rigidbody passed by mistake, also
			// becomes null here and takes the Error path.
			var instanceIn = AudioListenerIn.Value as AudioListener;				
			
			var instanceIsNotNull = instanceIn != null;
			
			if (!instanceIsNotNull) {
				errorMessage.Value = "AudioListener is NULL";
				ActivateTrigger("Error");
				return;
			}
			
			if( instanceIsNotNull == stateCompare ){
				rigidbodyOut.Value = instanceIn.rigidbody;
				ActivateTrigger();
			}
		}
	}
}
