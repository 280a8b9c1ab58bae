/*
 * Writes a HideFlags value onto an AudioClip and hands the same clip on through AudioClipOut. In
 * checks the clip first, so a null or destroyed instance only sets errorMessage and fires Error,
 * without reading hideFlagsIn. Otherwise the cast value is assigned, the clip is forwarded and the
 * default trigger fires.
 */
using System;
using UnityEngine;
using Obvobex.Elrivik.Runtime;


/*
<summary>
Sets hideFlags (HideFlags) property of AudioClip
</summary>
*/

namespace Obvobex.Elrivik.UnityEngineBlocks
{
	[VisualLogicBlockAttribute ("hideFlags", "UnityEngine/AudioClip", ParentName = "[Inherited] AudioClip Set")]
	[VisualLogicBlockDescriptionAttribute("Sets hideFlags (HideFlags) property of AudioClip")]
	[Obsolete]
	public class AudioCliphideFlagsSet : LogicBlock
	{
		public Variable AudioClipIn;
		
		[ParameterAttribute (VariableType.Input,
			typeof (HideFlags),
			Name="hideFlags")]
		public Variable hideFlagsIn;
		
		public Variable AudioClipOut;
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
					
					// Unboxing a null hideFlagsIn throws NullReferenceException here, before
					// AudioClipOut is set.
					AudioClip.hideFlags = (HideFlags)hideFlagsIn.Value;
					AudioClipOut.Value = AudioClip;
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
