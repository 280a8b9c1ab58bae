/*
 * Block that fetches the collider member of the AudioHighPassFilter found in its input variable
 * and outputs it through colliderOut. A missing or mistyped input sets errorMessage and fires
 * "Error" instead of the success trigger.
 */
using System;
using UnityEngine;
using Obvobex.Elrivik.Runtime;

namespace Obvobex.Elrivik.UnityEngineBlocks
{
	[VisualLogicBlock("collider", "UnityEngine/AudioHighPassFilter", ParentName = "[Inherited] AudioHighPassFilter Get")]
	[Obsolete]
	[VisualLogicBlockDescription("Return collider (Collider) property of AudioHighPassFilter")]
	public class AudioHighPassFiltercolliderGet : LogicBlock
	{
		public Variable AudioHighPassFilterIn;

		[Parameter(VariableType.Data, typeof (UnityEngine.Collider), Name = "collider")] public Variable colliderOut;
		[Parameter(VariableType.Data, typeof (String), Name = "Error Message")] public Variable errorMessage;
		/// <summary>
		/// Registers the named outputs "Exit" and "Error"; In fires "Error" by name on failure and
		/// calls ActivateTrigger with no name on success.
		/// </summary>
		public override void OnInitializeDefaultData()
		{
			 RegisterOutputTrigger("Exit");
			 RegisterOutputTrigger("Error");
		}
		[EntryTrigger]
		public void In()
		{
			bool boolTrue = true;
			UnityEngine.AudioHighPassFilter realAudioHighPassFilter = AudioHighPassFilterIn.Value as UnityEngine.AudioHighPassFilter;
			bool val = realAudioHighPassFilter != null;
			if (val == boolTrue)
			{
				// Assigned before ActivateTrigger so the value is in place when downstream blocks
				// run.
				colliderOut.Value = realAudioHighPassFilter.collider;
				
				ActivateTrigger();
					return;
			}
			if (val != boolTrue)
			{
				this.errorMessage.Value = "AudioHighPassFilter is NULL";
				ActivateTrigger("Error");
				return;
			}
		}
	}
}
