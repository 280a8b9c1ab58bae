/*
 * Returns the gameObject of an AudioChorusFilter to a logic graph through gameobjectOut. After
 * OnInitializeDefaultData registers Exit and Error, each call to In casts the input and signals
 * Error with a message on a null source. Otherwise it stores the GameObject and fires the default
 * trigger.
 */
using System;
using Obvobex.Elrivik.Runtime;
using UnityEngine;
namespace Obvobex.Elrivik.UnityEngineBlocks
{
	[ VisualLogicBlockAttribute("gameObject", "UnityEngine/AudioChorusFilter", ParentName = "[Inherited] AudioChorusFilter Get")]
	[ VisualLogicBlockDescriptionAttribute( "Return gameObject (GameObject) property of AudioChorusFilter")]
	[System.Obsolete] public class AudioChorusFiltergameObjectGet : LogicBlock
	{
		#region Action inpout variables
		
		public Variable AudioChorusFilterIn;
		 
		#endregion
		
		#region Action output variables 
		
		[ Parameter(VariableType.Output, typeof(GameObject), Name = "gameObject")]
		public Variable gameobjectOut;
		 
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
	
	
			// A value of any other type casts to null here and is reported as a null filter.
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
				gameobjectOut.Value = sourceObject.gameObject;
			
				// Fired after the assignment so that blocks continuing from here already see the
				// new gameobjectOut value.
				ActivateTrigger();
			}
				
		}
		
	} 
}
