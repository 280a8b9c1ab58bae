/*
 * Exposes the collider property of an AudioChorusFilter as an output for a visual logic graph. In
 * is the entry point: it casts AudioChorusFilterIn and sends a null or wrongly typed input to the
 * Error trigger with a message. Otherwise it copies the collider into colliderOut and fires the
 * default trigger.
 */
using System;
using Obvobex.Elrivik.Runtime;
using UnityEngine;
namespace Obvobex.Elrivik.UnityEngineBlocks
{
	[System.Obsolete] [ VisualLogicBlockAttribute("collider", "UnityEngine/AudioChorusFilter", ParentName = "[Inherited] AudioChorusFilter Get")]
	[ VisualLogicBlockDescriptionAttribute( "Return collider (Collider) property of AudioChorusFilter")]
	public class AudioChorusFiltercolliderGet : LogicBlock
	{
		#region Action inpout variables
		
		public Variable AudioChorusFilterIn;
		 
		#endregion
		
		#region Action output variables 
		
		[ Parameter(VariableType.Output, typeof(Collider), Name = "collider")]
		public Variable colliderOut;
		 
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
			// Because sourceObject is typed as a Unity object, this comparison uses Unity's
			// overloaded !=, so a destroyed component also counts as null.
			var			IsSourceValid = ( sourceObject  != null);
			
			if (!IsSourceValid)
			{
				errorMessage.Value = "AudioChorusFilter is NULL";
				ActivateTrigger("Error");
				return;
			}
			
			if (IsSourceValid == IsEnabled)
			{
				colliderOut.Value = sourceObject.collider;
			
				ActivateTrigger();
			}
				
		}
		
	} 
}
