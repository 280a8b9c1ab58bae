/*
 * Reads the hideFlags enum of an AudioChorusFilter and exposes it on hideflagsOut.
 * OnInitializeDefaultData registers Exit and Error. In turns a null or non-filter input into an
 * Error with a message; otherwise it stores the flags and fires the default trigger.
 */
using System;
using Obvobex.Elrivik.Runtime;
using UnityEngine;
namespace Obvobex.Elrivik.UnityEngineBlocks
{
	[System.Obsolete] [ VisualLogicBlockAttribute("hideFlags", "UnityEngine/AudioChorusFilter", ParentName = "[Inherited] AudioChorusFilter Get")]
	[ VisualLogicBlockDescriptionAttribute( "Return hideFlags (HideFlags) property of AudioChorusFilter")]
	public class AudioChorusFilterhideFlagsGet : LogicBlock
	{
		#region Action inpout variables
		
		public Variable AudioChorusFilterIn;
		 
		#endregion
		
		#region Action output variables 
		
		[ Parameter(VariableType.Output, typeof(HideFlags), Name = "hideFlags")]
		public Variable hideflagsOut;
		 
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
				// No output is written when the source is missing.
				return;
			}
			
			if (IsSourceValid == IsEnabled)
			{
				// Unlike the component-valued blocks, this output carries an enum value rather
				// than a reference to another object.
				hideflagsOut.Value = sourceObject.hideFlags;
			
				ActivateTrigger();
			}
				
		}
		
	} 
}
