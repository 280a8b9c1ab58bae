/*
 * Publishes the guiText property (a GUIText) of an incoming AudioChorusFilter on guitextOut.
 * OnInitializeDefaultData declares the Exit and Error triggers. In validates the input and reports
 * a failed cast through errorMessage and Error; otherwise it assigns the output and fires the
 * default trigger.
 */
using System;
using Obvobex.Elrivik.Runtime;
using UnityEngine;
namespace Obvobex.Elrivik.UnityEngineBlocks
{
	[System.Obsolete] [ VisualLogicBlockAttribute("guiText", "UnityEngine/AudioChorusFilter", ParentName = "[Inherited] AudioChorusFilter Get")]
	[ VisualLogicBlockDescriptionAttribute( "Return guiText (GUIText) property of AudioChorusFilter")]
	public class AudioChorusFilterguiTextGet : LogicBlock
	{
		#region Action inpout variables
		
		public Variable AudioChorusFilterIn;
		 
		#endregion
		
		#region Action output variables 
		
		[ Parameter(VariableType.Output, typeof(GUIText), Name = "guiText")]
		public Variable guitextOut;
		 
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
				// Returning here keeps the success branch from reading a property of a null
				// source; guitextOut is not written on this path.
				return;
			}
			
			if (IsSourceValid == IsEnabled)
			{
				guitextOut.Value = sourceObject.guiText;
			
				ActivateTrigger();
			}
				
		}
		
	} 
}
