/*
 * Fetches the rigidbody member from the AudioHighPassFilter in its input variable and places it in
 * rigidbodyOut before firing the default trigger. If no filter is present, an error text is stored
 * and "Error" fires instead.
 */
using System;
using UnityEngine;
using Obvobex.Elrivik.Runtime;

namespace Obvobex.Elrivik.UnityEngineBlocks
{
	[VisualLogicBlock("rigidbody", "UnityEngine/AudioHighPassFilter", ParentName = "[Inherited] AudioHighPassFilter Get")]
	[Obsolete]
	[VisualLogicBlockDescription("Return rigidbody (Rigidbody) property of AudioHighPassFilter")]
	public class AudioHighPassFilterrigidbodyGet : LogicBlock
	{
		public Variable AudioHighPassFilterIn;

		[Parameter(VariableType.Data, typeof (UnityEngine.Rigidbody), Name = "rigidbody")] public Variable rigidbodyOut;
		[Parameter(VariableType.Data, typeof (String), Name = "Error Message")] public Variable errorMessage;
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
			// Unity's overloaded inequality makes a destroyed filter count as null, which sends it
			// to the error branch.
			bool val = realAudioHighPassFilter != null;
			if (val == boolTrue)
			{
				// Written before the trigger fires so that the next blocks read the new value.
				rigidbodyOut.Value = realAudioHighPassFilter.rigidbody;
				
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
