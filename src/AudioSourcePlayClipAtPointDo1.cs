/*
 * Does the same as the two-argument PlayClipAtPoint block, with an extra volume input passed to
 * the three-argument overload. Clip, position and volume are each copied unchanged to their
 * outputs. The plain trigger and then the custom triggers fire once the outputs are set.
 */
using UnityEngine;
using System;
using Obvobex.Elrivik.Runtime;
namespace Obvobex.Elrivik.UnityEngineBlocks
{
	[VisualLogicBlockDescriptionAttribute("AudioSource.PlayClipAtPoint()\r\n\r\nInput parameters:\r\n - clip (AudioClip)\r\n - position (Vector3)\r\n - volume (Single)\r\n\r\nOutput parameters:\r\n - clip (AudioClip)\r\n - position (Vector3)\r\n - volume (Single)\r\n")]
	[VisualLogicBlockAttribute("PlayClipAtPoint", "UnityEngine/AudioSource", ParentName = "AudioSource Do")]
	public class AudioSourcePlayClipAtPointDo1 : LogicBlock
	{
		public Variable clipIn;
		public Variable clipOut;
		[Parameter(VariableType.In, typeof(UnityEngine.Vector3), Name = "position")]
		public Variable positionIn;
		[Parameter(VariableType.Out, typeof(UnityEngine.Vector3), Name = "position")]
		public Variable positionOut;
		public Variable volumeIn;
		public Variable volumeOut;
		
		public override void OnInitializeDefaultData()
		{
			RegisterOutputTrigger("Exit");
		}
		
		[EntryTrigger]
		public void In()
		{
			// Volume must hold a boxed float: a boxed double such as 0.5 rather than 0.5f fails
			// the unbox to Single with InvalidCastException, and a null value throws
			// NullReferenceException.
			AudioSource.PlayClipAtPoint((AudioClip)clipIn.Value, (Vector3)positionIn.Value, (System.Single)volumeIn.Value);
			
			clipOut.Value = clipIn.Value;
			positionOut.Value = positionIn.Value;
			volumeOut.Value = volumeIn.Value;
			
			// Triggers fire only after all three outputs are written, so each holds this call's
			// value when they run.
			ActivateTrigger();
			ActivateCustomTriggers();
		}
		
		public override bool GetUseCustomTriggers() {
			return true;
		}
	}
}
