/*
 * Returns the particleSystem property of an AudioChorusFilter on particlesystemOut. After Exit and
 * Error are registered, In casts AudioChorusFilterIn and fails through Error with a message on a
 * null source. Otherwise it writes the ParticleSystem and fires the default trigger.
 */
using System;
using Obvobex.Elrivik.Runtime;
using UnityEngine;
namespace Obvobex.Elrivik.UnityEngineBlocks
{
	[ VisualLogicBlockAttribute("particleSystem", "UnityEngine/AudioChorusFilter", ParentName = "[Inherited] AudioChorusFilter Get")]
	[ VisualLogicBlockDescriptionAttribute( "Return particleSystem (ParticleSystem) property of AudioChorusFilter")]
	public class AudioChorusFilterparticleSystemGet : LogicBlock
	{
		#region Action inpout variables
		
		public Variable AudioChorusFilterIn;
		 
		#endregion
		
		#region Action output variables 
		
		[ Parameter(VariableType.Output, typeof(ParticleSystem), Name = "particleSystem")]
		public Variable particlesystemOut;
		 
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
				errorMessage.Value = "AudioChorusFilter is NULL";
				ActivateTrigger("Error");
				// The early return stops execution before the property read, so particlesystemOut
				// is not written on this path.
				return;
			}
			
			if (IsSourceValid == IsEnabled)
			{
				particlesystemOut.Value = sourceObject.particleSystem;
			
				// Fired last so that downstream blocks see the freshly written output.
				ActivateTrigger();
			}
				
		}
		
	} 
}
