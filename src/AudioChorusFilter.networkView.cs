/*
 * Exposes the networkView property of an AudioChorusFilter on networkviewOut. Exit and Error are
 * registered at initialization. In sends a missing or wrongly typed source to Error with a
 * message; otherwise it writes the NetworkView and fires the default trigger.
 */
using System;
using Obvobex.Elrivik.Runtime;
using UnityEngine;
namespace Obvobex.Elrivik.UnityEngineBlocks
{
	[System.Obsolete] [ VisualLogicBlockDescriptionAttribute( "Return networkView (NetworkView) property of AudioChorusFilter")]
	[ VisualLogicBlockAttribute("networkView", "UnityEngine/AudioChorusFilter", ParentName = "[Inherited] AudioChorusFilter Get")]
	public class AudioChorusFilternetworkViewGet : LogicBlock
	{
		#region Action inpout variables
		
		public Variable AudioChorusFilterIn;
		 
		#endregion
		
		#region Action output variables 
		
		[ Parameter(VariableType.Output, typeof(NetworkView), Name = "networkView")]
		public Variable networkviewOut;
		 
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
			// The comparison uses Unity's overloaded !=, so a destroyed filter is treated the same
			// as a null one.
			var			IsSourceValid = ( sourceObject  != null);
			
			if (!IsSourceValid)
			{
				errorMessage.Value = "AudioChorusFilter is NULL";
				ActivateTrigger("Error");
				return;
			}
			
			if (IsSourceValid == IsEnabled)
			{
				networkviewOut.Value = sourceObject.networkView;
			
				// Only the default trigger fires on success; Error fires only from the null
				// branch.
				ActivateTrigger();
			}
				
		}
		
	} 
}
