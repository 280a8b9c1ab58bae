/*
 * Reads the number of samples in an AudioClip into samplesOut. In turns a null or destroyed clip
 * into an error message plus the Error trigger. Otherwise it boxes the Int32 count and fires the
 * default trigger.
 */
using System;
using UnityEngine;
using Obvobex.Elrivik.Runtime;


/*
<summary>
Return samples (Int32) property of AudioClip
</summary>
*/

namespace Obvobex.Elrivik.UnityEngineBlocks
{
	[VisualLogicBlockAttribute ("samples", "UnityEngine/AudioClip", ParentName = "AudioClip Get")]
	[VisualLogicBlockDescriptionAttribute("Return samples (Int32) property of AudioClip")]
	public class AudioClipsamplesGet : LogicBlock
	{
		public Variable AudioClipIn;
		
		public Variable samplesOut;
		[ParameterAttribute (VariableType.Output,
			typeof (string),
			Name="Error Message")]
		public Variable errorMessage;
		
		
		public override void OnInitializeDefaultData ()
		{
		
			RegisterOutputTrigger ("Exit");
			RegisterOutputTrigger ("Error");
		}



		[EntryTriggerAttribute()]
		public void In ()
		{
			bool BoolTrue = true;
			AudioClip AudioClip = AudioClipIn.Value as AudioClip;
			
			bool boolIsNotNull = AudioClip != null;
			
			if (boolIsNotNull == false) 
			{
				errorMessage.Value = "AudioClip is NULL";
				ActivateTrigger ("Error");
				return;
			} 
			else 
			{
				if (boolIsNotNull == BoolTrue) 
				{
					
					// Samples counts per-channel frames, so a stereo clip of 44100 samples at
					// 44100 Hz lasts one second, not half a second.
					samplesOut.Value = AudioClip.samples;
					ActivateTrigger ();
					return;
					
				} 
				else 
				{
					return;
				}
			}
		}
	}
}
