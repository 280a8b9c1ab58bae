/*
 * Renames an AudioClip and forwards the same instance through AudioClipOut. In validates the clip
 * first. A missing or destroyed clip produces an error message and the Error trigger with no
 * rename; otherwise the name is assigned and the default trigger fires.
 */
using System;
using UnityEngine;
using Obvobex.Elrivik.Runtime;


/*
<summary>
Sets name (String) property of AudioClip
</summary>
*/

namespace Obvobex.Elrivik.UnityEngineBlocks
{
	[VisualLogicBlockAttribute ("name", "UnityEngine/AudioClip", ParentName = "[Inherited] AudioClip Set")]
	[VisualLogicBlockDescriptionAttribute("Sets name (String) property of AudioClip")]
	[Obsolete]
	public class AudioClipnameSet : LogicBlock
	{
		public Variable AudioClipIn;
		
		[ParameterAttribute (VariableType.Input,
			typeof (string),
			Name="name")]
		public Variable nameIn;
		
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
					
					// The string cast accepts null but throws InvalidCastException for a value of
					// any other type, before the clip is forwarded.
					AudioClip.name = (string)nameIn.Value;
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
