/*
 * Gets an AudioClip's length in seconds as a Single and puts it in lengthOut. A null, destroyed or
 * wrongly typed input skips the read, sets errorMessage and activates Error. A valid clip
 * activates the default trigger after the output is written.
 */
using System;
using UnityEngine;
using Obvobex.Elrivik.Runtime;


/*
<summary>
Return length (Single) property of AudioClip
</summary>
*/

namespace Obvobex.Elrivik.UnityEngineBlocks
{
	[VisualLogicBlockAttribute ("length", "UnityEngine/AudioClip", ParentName = "AudioClip Get")]
	[VisualLogicBlockDescriptionAttribute("Return length (Single) property of AudioClip")]
	public class AudioCliplengthGet : LogicBlock
	{
		public Variable AudioClipIn;
		
		public Variable lengthOut;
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
					
					// Unity derives length from the clip's sample count and frequency; for
					// example, 88200 samples at 44100 Hz give 2 seconds.
					lengthOut.Value = AudioClip.length;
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
