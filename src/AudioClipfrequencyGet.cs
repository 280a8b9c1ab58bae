/*
 * Reads an AudioClip's sample rate in hertz into frequencyOut. When In fires with no usable clip,
 * it writes an error message and activates Error. Otherwise it copies the frequency and activates
 * the default trigger, leaving errorMessage untouched.
 */
using System;
using UnityEngine;
using Obvobex.Elrivik.Runtime;


/*
<summary>
Return frequency (Int32) property of AudioClip
</summary>
*/

namespace Obvobex.Elrivik.UnityEngineBlocks
{
	[VisualLogicBlockAttribute ("frequency", "UnityEngine/AudioClip", ParentName = "AudioClip Get")]
	[VisualLogicBlockDescriptionAttribute("Return frequency (Int32) property of AudioClip")]
	public class AudioClipfrequencyGet : LogicBlock
	{
		public Variable AudioClipIn;
		
		public Variable frequencyOut;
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
			
			// A destroyed clip compares equal to null through Unity's operator, as does any
			// non-AudioClip input after the as-cast, so both reach the error path.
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
					
					frequencyOut.Value = AudioClip.frequency;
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
