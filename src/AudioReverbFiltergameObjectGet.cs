// The source code of this visual logic block is auto-generated
using System;
using UnityEngine;
using Obvobex.Elrivik.Runtime;

namespace Obvobex.Elrivik.UnityEngineBlocks
{

	/// <summary>
	/// Reads the gameObject property of the input filter into gameobjectOut. If the input is null,
	/// destroyed or not an AudioReverbFilter, it sets a message and fires Error instead.
	/// </summary>
	[VisualLogicBlockDescription("Return gameObject (GameObject) property of AudioReverbFilter")]
	[VisualLogicBlock("gameObject", "UnityEngine/AudioReverbFilter", ParentName = "[Inherited] AudioReverbFilter Get")]
	[Obsolete]
	public class AudioReverbFiltergameObjectGet : LogicBlock
	{
		public Variable AudioReverbFilterIn;
		[Parameter(VariableType.OutflowOut, typeof(GameObject), Name = "gameObject")]
		public Variable gameobjectOut;
		[Parameter(VariableType.OutflowOut, typeof(string), Name = "Error Message")]
		public Variable errorMessage;



		public override void OnInitializeDefaultData()
		{
			RegisterOutputTrigger("Exit");
			RegisterOutputTrigger("Error");
		}

		[EntryTrigger]
		public void In()
		{

			UnityEngine.AudioReverbFilter v1 = AudioReverbFilterIn.Value as UnityEngine.AudioReverbFilter;

			// Unity's != returns false for a destroyed filter, so b1 is false for that case as
			// well as for null.
			bool b1 = v1 != null;
			if (b1 == false)
			{
				errorMessage.Value = "AudioReverbFilter is NULL";
				ActivateTrigger("Error");
				return;
			}
			// This is reached only when b1 is true, since the false case has already returned.
			if (b1 == true)
			{
				gameobjectOut.Value = v1.gameObject;
				ActivateTrigger();
			}
		}
	}
}
