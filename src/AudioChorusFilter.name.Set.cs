/*
 * Assigns a string from nameIn to the name of an AudioChorusFilter, then passes the same filter on
 * through AudioChorusFilterOut so later blocks can keep working on it. OnInitializeDefaultData
 * registers Exit and Error. In reports a null or mistyped filter through Error; otherwise it
 * renames the filter and fires the default trigger.
 */
using System;
using Obvobex.Elrivik.Runtime;
using UnityEngine;
namespace Obvobex.Elrivik.UnityEngineBlocks
{
	[ VisualLogicBlockAttribute("name", "UnityEngine/AudioChorusFilter", ParentName = "[Inherited] AudioChorusFilter Set")][ VisualLogicBlockDescriptionAttribute( "Sets name (String) property of AudioChorusFilter")]
	[System.Obsolete] public class AudioChorusFilternameSet : LogicBlock
	{
		#region Action inpout variables
		
		public Variable AudioChorusFilterIn;
		 
		[ Parameter( VariableType.Input, typeof(string), Name = "name")]
		public Variable nameIn;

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
				// A null nameIn value passes through this cast as null, while a non-string value
				// throws InvalidCastException instead of reaching the Error trigger.
				sourceObject.name = (string)nameIn.Value;

				
				AudioChorusFilterOut.Value = sourceObject;


				ActivateTrigger();
			}

			
		}
		
	} 
}
