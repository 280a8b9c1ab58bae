/*
 * Plays an AudioClip at a world position through Unity's static AudioSource.PlayClipAtPoint, which
 * needs no AudioSource instance. It then copies the clip and position inputs unchanged to the
 * matching outputs. After the outputs are written it fires the plain trigger and then the custom
 * triggers.
 */
using UnityEngine;
using Obvobex.Elrivik.Runtime;
namespace Obvobex.Elrivik.UnityEngineBlocks
{
	[VisualLogicBlockAttribute("PlayClipAtPoint", "UnityEngine/AudioSource", ParentName = "AudioSource Do")]
    [VisualLogicBlockDescriptionAttribute("AudioSource.PlayClipAtPoint()\r\n\r\nInput parameters:\r\n - clip (AudioClip)\r\n - position (Vector3)\r\n\r\nOutput parameters:\r\n - clip (AudioClip)\r\n - position (Vector3)\r\n")]
	public class AudioSourcePlayClipAtPointDo : LogicBlock
	{
		public Variable clipIn;
		public Variable clipOut;
		[Parameter(VariableType.In, typeof(UnityEngine.Vector3), Name = "position")]
		public Variable positionIn;
		[Parameter(VariableType.Out, typeof(UnityEngine.Vector3), Name = "position")]
		public Variable positionOut;
		
		public override void OnInitializeDefaultData()
		{
			RegisterOutputTrigger("Exit");
		}
		
		[EntryTrigger]
		public void In()
		{
			// Unboxing positionIn.Value to Vector3 throws NullReferenceException when it is null,
			// or InvalidCastException for another type. The AudioClip reference cast passes null
			// through.
			AudioSource.PlayClipAtPoint((AudioClip)clipIn.Value, (Vector3)positionIn.Value);
			
			// The outputs are set after the play call, so an exception in that call leaves them
			// holding their previous values.
			clipOut.Value = clipIn.Value;
			positionOut.Value = positionIn.Value;
			
			ActivateTrigger();
			ActivateCustomTriggers();
		}
		
		public override bool GetUseCustomTriggers() {
			return true;
		}
	}
}
