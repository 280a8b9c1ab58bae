/*
 * Reads the channel count of an AudioClip for a visual logic graph. In casts the input and sends a
 * missing clip to the Error trigger with a fixed message. Otherwise it boxes channels into
 * channelsOut and fires the default trigger.
 */
using System;
using UnityEngine;
using Obvobex.Elrivik.Runtime;


/*
<summary>
Return channels (Int32) property of AudioClip
</summary>
*/

namespace Obvobex.Elrivik.UnityEngineBlocks
{
	[VisualLogicBlockAttribute ("channels", "UnityEngine/AudioClip", ParentName = "AudioClip Get")]
	[VisualLogicBlockDescriptionAttribute("Return channels (Int32) property of AudioClip")]
	public class AudioClipchannelsGet : LogicBlock
	{
		public Variable AudioClipIn;
		
		public Variable channelsOut;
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
			
			// This comparison uses UnityEngine.Object equality, so a destroyed clip or an input of
			// another type both take the Error branch.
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
					
					channelsOut.Value = AudioClip.channels;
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
