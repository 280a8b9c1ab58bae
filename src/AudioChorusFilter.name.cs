/*
 * Reads the name of an AudioChorusFilter and writes it to nameOut. OnInitializeDefaultData
 * registers the Exit and Error triggers. In casts the input and routes a null or mistyped source
 * to Error with a message; otherwise it outputs the name and fires the default trigger.
 */
using System;
using Obvobex.Elrivik.Runtime;
using UnityEngine;
namespace Obvobex.Elrivik.UnityEngineBlocks
{
	[ VisualLogicBlockAttribute("name", "UnityEngine/AudioChorusFilter", ParentName = "[Inherited] AudioChorusFilter Get")]
	[ VisualLogicBlockDescriptionAttribute( "Return name (String) property of AudioChorusFilter")]
	[System.Obsolete] public class AudioChorusFilternameGet : LogicBlock
	{
		#region Action inpout variables
		
		public Variable AudioChorusFilterIn;
		 
		#endregion
		
		#region Action output variables 
		
		[ Parameter(VariableType.Output, typeof(string), Name = "name")]
		public Variable nameOut;
		 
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
				// A component's name is its GameObject's name, so this reflects any earlier rename
				// made through the matching Set block.
				nameOut.Value = sourceObject.name;
			
				ActivateTrigger();
			}
				
		}
		
	} 
}
