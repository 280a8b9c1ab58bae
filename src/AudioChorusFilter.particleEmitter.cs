/*
 * Reads the particleEmitter property of an AudioChorusFilter and hands it to the graph through
 * particleemitterOut. OnInitializeDefaultData registers Exit and Error. In casts the input and
 * signals Error with a message when there is no valid filter; otherwise it stores the emitter and
 * fires the default trigger.
 */
using System;
using Obvobex.Elrivik.Runtime;
using UnityEngine;
namespace Obvobex.Elrivik.UnityEngineBlocks
{
	[ VisualLogicBlockDescriptionAttribute( "Return particleEmitter (ParticleEmitter) property of AudioChorusFilter")]
	[ VisualLogicBlockAttribute("particleEmitter", "UnityEngine/AudioChorusFilter", ParentName = "[Inherited] AudioChorusFilter Get")]
	[System.Obsolete] public class AudioChorusFilterparticleEmitterGet : LogicBlock
	{
		#region Action inpout variables
		
		public Variable AudioChorusFilterIn;
		 
		#endregion
		
		#region Action output variables 
		
		[ Parameter(VariableType.Output, typeof(ParticleEmitter), Name = "particleEmitter")]
		public Variable particleemitterOut;
		 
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
	
	
			// AudioChorusFilterIn has no Parameter attribute, unlike the other fields. Its value
			// is cast here, and anything that is not an AudioChorusFilter becomes null.
			var 		sourceObject  = (AudioChorusFilterIn.Value as AudioChorusFilter);
			var			IsSourceValid = ( sourceObject  != null);
			
			if (!IsSourceValid)
			{
				errorMessage.Value = "AudioChorusFilter is NULL";
				ActivateTrigger("Error");
				return;
			}
			
			if (IsSourceValid == IsEnabled)
			{
				particleemitterOut.Value = sourceObject.particleEmitter;
			
				ActivateTrigger();
			}
				
		}
		
	} 
}
