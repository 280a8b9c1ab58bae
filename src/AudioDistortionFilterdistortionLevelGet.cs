/*
 * Reads the distortion level of an AudioDistortionFilter passed in through a graph variable and
 * writes it to distortionlevelOut. The In() method first checks the filter input. If the input is
 * missing, it sets an error message, fires Error and stops. Otherwise it copies the value and
 * fires the unnamed success trigger.
 */
using System;
using Obvobex.Elrivik.Runtime;
using UnityEngine;

namespace Obvobex.Elrivik.UnityEngineBlocks
{
	[VisualLogicBlock("distortionLevel", "UnityEngine/AudioDistortionFilter", ParentName = "AudioDistortionFilter Get")]
	[VisualLogicBlockDescription("Return distortionLevel (Single) property of AudioDistortionFilter")]
	public class AudioDistortionFilterdistortionLevelGet : LogicBlock
	{
		public Variable AudioDistortionFilterIn;
		public Variable distortionlevelOut;
		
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
			// The `as` cast gives null for an unset variable or a value of another type. Unity's
			// overloaded == also treats a destroyed component as null, so all three cases take the
			// Error branch.
			AudioDistortionFilter gameFilter = AudioDistortionFilterIn.Value as AudioDistortionFilter;
			if(gameFilter == null)
			{
				errorMessage.Value = "AudioDistortionFilter is NULL";
				ActivateTrigger("Error");
				return;
			}
			
			distortionlevelOut.Value = gameFilter.distortionLevel;
			ActivateTrigger();
		}		
	}
}
