/*
 * Reads the renderer property of an AudioChorusFilter and publishes it on rendererOut.
 * OnInitializeDefaultData registers the Exit and Error triggers. In checks the cast input and
 * reports a missing source through errorMessage and Error; otherwise it assigns the Renderer and
 * fires the default trigger.
 */
using System;
using Obvobex.Elrivik.Runtime;
using UnityEngine;
namespace Obvobex.Elrivik.UnityEngineBlocks
{
	[System.Obsolete] [ VisualLogicBlockDescriptionAttribute( "Return renderer (Renderer) property of AudioChorusFilter")]
	[ VisualLogicBlockAttribute("renderer", "UnityEngine/AudioChorusFilter", ParentName = "[Inherited] AudioChorusFilter Get")]
	public class AudioChorusFilterrendererGet : LogicBlock
	{
		#region Action inpout variables
		
		public Variable AudioChorusFilterIn;
		 
		#endregion
		
		#region Action output variables 
		
		[ Parameter(VariableType.Output, typeof(Renderer), Name = "renderer")]
		public Variable rendererOut;
		 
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
			
			// IsEnabled is fixed at true and IsSourceValid is already true past the early return,
			// so this condition holds on every call that gets here.
			if (IsSourceValid == IsEnabled)
			{
				rendererOut.Value = sourceObject.renderer;
			
				ActivateTrigger();
			}
				
		}
		
	} 
}
