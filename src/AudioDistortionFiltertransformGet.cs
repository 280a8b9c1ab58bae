/*
 * Fetches the Transform of the game object that holds an AudioDistortionFilter, through the
 * property the filter inherits from Component, and writes it to transformOut. The filter input is
 * validated first. A null, destroyed or wrongly typed value produces an error message and the
 * Error trigger instead.
 */
using System;
using Obvobex.Elrivik.Runtime;
using UnityEngine;

namespace Obvobex.Elrivik.UnityEngineBlocks
{
	[Obsolete]
	[VisualLogicBlock("transform", "UnityEngine/AudioDistortionFilter", ParentName = "[Inherited] AudioDistortionFilter Get")]
	[VisualLogicBlockDescription("Return transform (Transform) property of AudioDistortionFilter")]
	public class AudioDistortionFiltertransformGet : LogicBlock
	{
		public Variable AudioDistortionFilterIn;
		
		[Parameter(VariableType.Out, typeof(Transform), Name = "transform")] 
		public Variable transformOut;
		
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
			
			// Every component shares its game object's Transform, so this output is the same
			// object any other component on that game object would return.
			transformOut.Value = gameFilter.transform;
			ActivateTrigger();
		}		
	}
}
