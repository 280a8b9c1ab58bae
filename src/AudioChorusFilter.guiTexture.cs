/*
 * Copies the guiTexture property of an AudioChorusFilter into guitextureOut for later blocks in a
 * logic graph. Exit and Error are registered at setup. In casts AudioChorusFilterIn and sends a
 * missing or mistyped source to Error with a message; on success it writes the output and then
 * fires the default trigger.
 */
using System;
using Obvobex.Elrivik.Runtime;
using UnityEngine;
namespace Obvobex.Elrivik.UnityEngineBlocks
{
	[System.Obsolete] [ VisualLogicBlockDescriptionAttribute( "Return guiTexture (GUITexture) property of AudioChorusFilter")][ VisualLogicBlockAttribute("guiTexture", "UnityEngine/AudioChorusFilter", ParentName = "[Inherited] AudioChorusFilter Get")]
	public class AudioChorusFilterguiTextureGet : LogicBlock
	{
		#region Action inpout variables
		
		public Variable AudioChorusFilterIn;
		 
		#endregion
		
		#region Action output variables 
		
		[ Parameter(VariableType.Output, typeof(GUITexture), Name = "guiTexture")]
		public Variable guitextureOut;
		 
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
	
	
			// A destroyed component also fails the check below, since Unity overloads != for its
			// objects.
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
				guitextureOut.Value = sourceObject.guiTexture;
			
				ActivateTrigger();
			}
				
		}
		
	} 
}
