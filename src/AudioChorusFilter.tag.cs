/*
 * Reads the tag of an AudioChorusFilter and exposes it on tagOut. Exit and Error are registered in
 * OnInitializeDefaultData. In sends a null or mistyped source to Error with a message; otherwise
 * it writes the tag and fires the default trigger.
 */
using System;
using Obvobex.Elrivik.Runtime;
using UnityEngine;
namespace Obvobex.Elrivik.UnityEngineBlocks
{
	[ VisualLogicBlockDescriptionAttribute( "Return tag (String) property of AudioChorusFilter")]
	[ VisualLogicBlockAttribute("tag", "UnityEngine/AudioChorusFilter", ParentName = "[Inherited] AudioChorusFilter Get")]
	[System.Obsolete] public class AudioChorusFiltertagGet : LogicBlock
	{
		#region Action inpout variables
		
		public Variable AudioChorusFilterIn;
		 
		#endregion
		
		#region Action output variables 
		
		[ Parameter(VariableType.Output, typeof(string), Name = "tag")]
		public Variable tagOut;
		 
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
	
	
			// Any input that is not an AudioChorusFilter, including an empty one, becomes null
			// here and takes the Error path.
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
				// A tag assigned earlier through the matching Set block on the same filter is what
				// appears here.
				tagOut.Value = sourceObject.tag;
			
				ActivateTrigger();
			}
				
		}
		
	} 
}
