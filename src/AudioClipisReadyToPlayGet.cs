/*
 * Reports through isreadytoplayOut whether an AudioClip is ready to play, as its Boolean
 * isReadyToPlay property returns it. In follows the shared getter pattern. A missing clip writes
 * an error message and fires Error; a present one has its flag boxed out and fires the default
 * trigger.
 */
using System;
using UnityEngine;
using Obvobex.Elrivik.Runtime;


/*
<summary>
Return isReadyToPlay (Boolean) property of AudioClip
</summary>
*/

namespace Obvobex.Elrivik.UnityEngineBlocks
{
	[VisualLogicBlockAttribute ("isReadyToPlay", "UnityEngine/AudioClip", ParentName = "AudioClip Get")]
	[VisualLogicBlockDescriptionAttribute("Return isReadyToPlay (Boolean) property of AudioClip")]
	public class AudioClipisReadyToPlayGet : LogicBlock
	{
		public Variable AudioClipIn;
		
		public Variable isreadytoplayOut;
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
					
					// The flag is read once, when In runs, and nothing here updates
					// isreadytoplayOut afterwards.
					isreadytoplayOut.Value = AudioClip.isReadyToPlay;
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
