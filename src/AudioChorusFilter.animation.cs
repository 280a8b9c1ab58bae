/*
 * Reads the animation property of an AudioChorusFilter supplied by a logic graph and exposes it
 * through animationOut. OnInitializeDefaultData registers the Exit and Error triggers. In casts
 * the input and routes a missing source to Error with a message; otherwise it writes the output
 * and then fires the default trigger.
 */
using System;
using Obvobex.Elrivik.Runtime;
using UnityEngine;
namespace Obvobex.Elrivik.UnityEngineBlocks
{
	[ VisualLogicBlockAttribute("animation", "UnityEngine/AudioChorusFilter", ParentName = "[Inherited] AudioChorusFilter Get")]
	[ VisualLogicBlockDescriptionAttribute( "Return animation (Animation) property of AudioChorusFilter")]
	[System.Obsolete] public class AudioChorusFilteranimationGet : LogicBlock
	{
		#region Action inpout variables
		
		public Variable AudioChorusFilterIn;
		 
		#endregion
		
		#region Action output variables 
		
		[ Parameter(VariableType.Output, typeof(Animation), Name = "animation")]
		public Variable animationOut;
		 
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
	
	
			// The as cast yields null for an empty input and for a value of any other type, so
			// both take the Error path below.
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
				animationOut.Value = sourceObject.animation;
			
				ActivateTrigger();
			}
				
		}
		
	} 
}
