/*
 * Block that fetches the guiText property, typed GUIText, of an AudioListener into guitextOut.
 * In() checks the listener first. A null reference is reported via errorMessage and the Error
 * trigger, and the method returns before any output is written.
 */
using UnityEngine;
using System;
using Obvobex.Elrivik.Runtime;

namespace Obvobex.Elrivik.UnityEngineBlocks
{	
	[VisualLogicBlockDescriptionAttribute(@"Return guiText (GUIText) property of AudioListener")]
	[VisualLogicBlockAttribute("guiText", "UnityEngine/AudioListener", ParentName = "[Inherited] AudioListener Get")]
	[ObsoleteAttribute]
	public class AudioListenerguiTextGet : LogicBlock
	{
		public Variable AudioListenerIn;	
		[Parameter(VariableType.Out, typeof(GUIText), Name = "guiText")]
		public Variable guitextOut;			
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
				// Whatever the property returns is stored unchecked; a null result here does not
				// lead to Error.
				guitextOut.Value = instanceIn.guiText;
				ActivateTrigger();
			}
		}
	}
}
