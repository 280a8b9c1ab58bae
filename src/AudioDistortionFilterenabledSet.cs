/*
 * Turns an AudioDistortionFilter on or off through its inherited enabled property, then hands the
 * component on through AudioDistortionFilterOut. The filter input is validated before any write.
 * On the Error path, the component and the output variable are left untouched.
 */
using System;
using Obvobex.Elrivik.Runtime;
using UnityEngine;

namespace Obvobex.Elrivik.UnityEngineBlocks
{
	[Obsolete]
	[VisualLogicBlock("enabled", "UnityEngine/AudioDistortionFilter", ParentName = "[Inherited] AudioDistortionFilter Set")]
	[VisualLogicBlockDescription("Sets enabled (Boolean) property of AudioDistortionFilter")]
	public class AudioDistortionFilterenabledSet : LogicBlock
	{
		public Variable AudioDistortionFilterIn;

		[Parameter(VariableType.In, typeof(bool), Name = "enabled")] 
		public Variable enabledIn;

		public Variable AudioDistortionFilterOut;
		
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
			
			// Unboxing requires a boxed bool. A null or non-bool value throws here, before the
			// output is set or any trigger fires.
			gameFilter.enabled = (bool)enabledIn.Value;
			AudioDistortionFilterOut.Value = gameFilter;
			ActivateTrigger();
		}
	}
}
