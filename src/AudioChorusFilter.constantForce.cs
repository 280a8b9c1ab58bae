/*
 * Reads constantForce from an AudioChorusFilter and places it on constantforceOut for the graph.
 * The Exit and Error triggers are registered in OnInitializeDefaultData. In checks the input and
 * fails through Error with a fixed message when it is not a live AudioChorusFilter; otherwise it
 * writes the output and fires the default trigger.
 */
using System;
using Obvobex.Elrivik.Runtime;
using UnityEngine;
namespace Obvobex.Elrivik.UnityEngineBlocks
{
	[System.Obsolete] [ VisualLogicBlockAttribute("constantForce", "UnityEngine/AudioChorusFilter", ParentName = "[Inherited] AudioChorusFilter Get")]
	[ VisualLogicBlockDescriptionAttribute( "Return constantForce (ConstantForce) property of AudioChorusFilter")]
	public class AudioChorusFilterconstantForceGet : LogicBlock
	{
		#region Action inpout variables
		
		public Variable AudioChorusFilterIn;
		 
		#endregion
		
		#region Action output variables 
		
		[ Parameter(VariableType.Output, typeof(ConstantForce), Name = "constantForce")]
		public Variable constantforceOut;
		 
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
			
			// This is reached only with a non-null source, and IsEnabled is fixed at true, so the
			// branch runs on every call that passes the check above.
			if (IsSourceValid == IsEnabled)
			{
				constantforceOut.Value = sourceObject.constantForce;
			
				ActivateTrigger();
			}
				
		}
		
	} 
}
