/*
 * Fetches the audio property (an AudioSource) of an AudioChorusFilter arriving on
 * AudioChorusFilterIn and publishes it on audioOut. Exit and Error are registered at
 * initialization. In either reports a null source through errorMessage and Error, or sets the
 * output and fires the default trigger.
 */
using System;
using Obvobex.Elrivik.Runtime;
using UnityEngine;
namespace Obvobex.Elrivik.UnityEngineBlocks
{
	[System.Obsolete] [ VisualLogicBlockDescriptionAttribute( "Return audio (AudioSource) property of AudioChorusFilter")][ VisualLogicBlockAttribute("audio", "UnityEngine/AudioChorusFilter", ParentName = "[Inherited] AudioChorusFilter Get")]
	public class AudioChorusFilteraudioGet : LogicBlock
	{
		#region Action inpout variables
		
		public Variable AudioChorusFilterIn;
		 
		#endregion
		
		#region Action output variables 
		
		[ Parameter(VariableType.Output, typeof(AudioSource), Name = "audio")]
		public Variable audioOut;
		 
		#endregion
		
		#region Other declared variables
		
		#endregion
		
		#region Parameter variables
		
		[ Parameter(VariableType.Output, typeof(string), Name = "Error Message")]
		public Variable errorMessage;
		 
		#endregion
		
		public override void OnInitializeDefaultData()
		{
			RegisterOutputTrigger("Exit");
			RegisterOutputTrigger("Error");
		}
		
		[EntryTrigger]
		public void  In()
		{
			bool		IsEnabled = true;
	
	
			var 		sourceObject  = (AudioChorusFilterIn.Value as AudioChorusFilter);
			var			IsSourceValid = ( sourceObject  != null);
			
			if (!IsSourceValid)
			{
				// The message is written before Error fires so that blocks wired to that trigger
				// can read it; audioOut is not written on this path.
				errorMessage.Value = "AudioChorusFilter is NULL";
				ActivateTrigger("Error");
				return;
			}
			
			if (IsSourceValid == IsEnabled)
			{
				audioOut.Value = sourceObject.audio;
			
				ActivateTrigger();
			}
				
		}
		
	} 
}
