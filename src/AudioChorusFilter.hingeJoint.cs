/*
 * Fetches the hingeJoint property of an AudioChorusFilter and passes it out on hingejointOut.
 * Setup registers the Exit and Error triggers. In rejects a null or mistyped input through Error
 * with a message; otherwise it writes the joint and fires the default trigger.
 */
using System;
using Obvobex.Elrivik.Runtime;
using UnityEngine;
namespace Obvobex.Elrivik.UnityEngineBlocks
{
	[System.Obsolete] [ VisualLogicBlockAttribute("hingeJoint", "UnityEngine/AudioChorusFilter", ParentName = "[Inherited] AudioChorusFilter Get")]
	[ VisualLogicBlockDescriptionAttribute( "Return hingeJoint (HingeJoint) property of AudioChorusFilter")]
	public class AudioChorusFilterhingeJointGet : LogicBlock
	{
		#region Action inpout variables
		
		public Variable AudioChorusFilterIn;
		 
		#endregion
		
		#region Action output variables 
		
		[ Parameter(VariableType.Output, typeof(HingeJoint), Name = "hingeJoint")]
		public Variable hingejointOut;
		 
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
	
	
			// Both an empty input and one holding another type become null here.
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
				// Set before ActivateTrigger so that anything run from the trigger reads this
				// call's value rather than an earlier one.
				hingejointOut.Value = sourceObject.hingeJoint;
			
				ActivateTrigger();
			}
				
		}
		
	} 
}
