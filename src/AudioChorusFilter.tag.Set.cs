/*
 * Writes the string on tagIn to the tag of an AudioChorusFilter and forwards the same filter
 * through AudioChorusFilterOut for chained blocks. OnInitializeDefaultData registers Exit and
 * Error. In reports a null or mistyped filter through Error; otherwise it sets the tag, forwards
 * the filter and fires the default trigger.
 */
using System;
using Obvobex.Elrivik.Runtime;
using UnityEngine;
namespace Obvobex.Elrivik.UnityEngineBlocks
{
	[System.Obsolete] [ VisualLogicBlockAttribute("tag", "UnityEngine/AudioChorusFilter", ParentName = "[Inherited] AudioChorusFilter Set")][ VisualLogicBlockDescriptionAttribute( "Sets tag (String) property of AudioChorusFilter")]
	public class AudioChorusFiltertagSet : LogicBlock
	{
		#region Action inpout variables
		
		public Variable AudioChorusFilterIn;
		 
		[ Parameter( VariableType.Input, typeof(string), Name = "tag")]
		public Variable tagIn;

		#endregion

		#region Action output variables 

		public Variable AudioChorusFilterOut;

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
				return;
			}
			
			if (IsSourceValid == IsEnabled)
			{
				// The cast throws for a non-string value rather than going to Error, and Unity
				// also rejects a tag that is not defined in the project's tag list.
				sourceObject.tag = (string)tagIn.Value;

				
				AudioChorusFilterOut.Value = sourceObject;


				ActivateTrigger();
			}

			
		}
		
	} 
}
