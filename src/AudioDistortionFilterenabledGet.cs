/*
 * Reads the enabled flag that the filter inherits from Behaviour and outputs it as a bool. The
 * filter input is checked first. When it is missing or of another type, only the error message is
 * set and Error fires, and enabledOut keeps its previous value.
 */
using System;
using Obvobex.Elrivik.Runtime;
using UnityEngine;

namespace Obvobex.Elrivik.UnityEngineBlocks
{
	[Obsolete]
	[VisualLogicBlock("enabled", "UnityEngine/AudioDistortionFilter", ParentName = "[Inherited] AudioDistortionFilter Get")]
	[VisualLogicBlockDescription("Return enabled (Boolean) property of AudioDistortionFilter")]
	public class AudioDistortionFilterenabledGet : LogicBlock
	{
		public Variable AudioDistortionFilterIn;
		
		[Parameter(VariableType.Out, typeof(bool), Name = "enabled")] 
		public Variable enabledOut;
		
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
			// Unity's overloaded == treats a destroyed component as null, so a destroyed filter
			// also takes the Error branch.
			AudioDistortionFilter gameFilter = AudioDistortionFilterIn.Value as AudioDistortionFilter;
			if(gameFilter == null)
			{
				errorMessage.Value = "AudioDistortionFilter is NULL";
				ActivateTrigger("Error");
				return;
			}
			
			enabledOut.Value = gameFilter.enabled;
			ActivateTrigger();
		}		
	}
}
