/*
 * Reads the hideFlags value an AudioClip inherits from UnityEngine.Object; the block sits under
 * the inherited AudioClip group and is marked obsolete. In sends a null or destroyed clip to the
 * Error trigger with a message. Otherwise the enum is boxed into hideflagsOut and the default
 * trigger fires.
 */
using System;
using UnityEngine;
using Obvobex.Elrivik.Runtime;


/*
<summary>
Return hideFlags (HideFlags) property of AudioClip
</summary>
*/

namespace Obvobex.Elrivik.UnityEngineBlocks
{
	[VisualLogicBlockAttribute ("hideFlags", "UnityEngine/AudioClip", ParentName = "[Inherited] AudioClip Get")]
	[VisualLogicBlockDescriptionAttribute("Return hideFlags (HideFlags) property of AudioClip")]
	[Obsolete]
	public class AudioCliphideFlagsGet : LogicBlock
	{
		public Variable AudioClipIn;
		
		[ParameterAttribute (VariableType.Output,
			typeof (HideFlags),
			Name="hideFlags")]
		public Variable hideflagsOut;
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
					
					// The enum value is boxed, so later changes to the clip's flags do not alter
					// hideflagsOut.
					hideflagsOut.Value = AudioClip.hideFlags;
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
