/*
 * Reads the rigidbody property that the filter inherits from Component and passes it to
 * rigidbodyOut. A missing, destroyed or wrongly typed filter input sets the error text and fires
 * Error. Otherwise the value is copied and the unnamed success trigger fires.
 */
using System;
using Obvobex.Elrivik.Runtime;
using UnityEngine;

namespace Obvobex.Elrivik.UnityEngineBlocks
{
	[Obsolete]
	[VisualLogicBlock("rigidbody", "UnityEngine/AudioDistortionFilter", ParentName = "[Inherited] AudioDistortionFilter Get")]
	[VisualLogicBlockDescription("Return rigidbody (Rigidbody) property of AudioDistortionFilter")]
	public class AudioDistortionFilterrigidbodyGet : LogicBlock
	{
		public Variable AudioDistortionFilterIn;
		
		[Parameter(VariableType.Out, typeof(Rigidbody), Name = "rigidbody")] 
		public Variable rigidbodyOut;
		
		[Parameter(VariableType.Out, typeof(string), Name = "Error Message")] 
		public Variable errorMessage;
	
		public override void OnInitializeDefaultData()
		{
			RegisterOutputTrigger("Exit");
			RegisterOutputTrigger("Error");
		}

		[EntryTrigger]
		public void In()
		{
			AudioDistortionFilter gameFilter = AudioDistortionFilterIn.Value as AudioDistortionFilter;
			if(gameFilter == null)
			{
				errorMessage.Value = "AudioDistortionFilter is NULL";
				ActivateTrigger("Error");
				return;
			}
			
			// The value is copied exactly as returned. A null result is not treated as an error
			// and still leads to the success trigger.
			rigidbodyOut.Value = gameFilter.rigidbody;
			ActivateTrigger();
		}		
	}
}
