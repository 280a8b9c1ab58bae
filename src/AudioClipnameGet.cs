/*
 * Returns the name an AudioClip inherits from UnityEngine.Object; the block is filed under the
 * inherited AudioClip group and marked obsolete. In casts the input and reports a missing clip
 * through errorMessage and the Error trigger. Otherwise it writes the name into nameOut and fires
 * the default trigger.
 */
using System;
using UnityEngine;
using Obvobex.Elrivik.Runtime;


/*
<summary>
Return name (String) property of AudioClip
</summary>
*/

namespace Obvobex.Elrivik.UnityEngineBlocks
{
	[VisualLogicBlockAttribute ("name", "UnityEngine/AudioClip", ParentName = "[Inherited] AudioClip Get")]
	[VisualLogicBlockDescriptionAttribute("Return name (String) property of AudioClip")]
	[Obsolete]
	public class AudioClipnameGet : LogicBlock
	{
		public Variable AudioClipIn;
		
		[ParameterAttribute (VariableType.Output,
			typeof (string),
			Name="name")]
		public Variable nameOut;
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
					
					// Only the string reference is copied, and renaming the clip later assigns a
					// new string, so nameOut keeps the old name.
					nameOut.Value = AudioClip.name;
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
