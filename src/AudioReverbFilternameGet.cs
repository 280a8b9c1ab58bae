// The source code of this visual logic block is auto-generated
using System;
using UnityEngine;
using Obvobex.Elrivik.Runtime;

namespace Obvobex.Elrivik.UnityEngineBlocks
{

	/// <summary>
	/// Reads the name property of the input filter into nameOut. A missing, destroyed or wrongly
	/// typed input instead writes "AudioReverbFilter is NULL" to errorMessage and fires Error.
	/// </summary>
	[Obsolete]
	[VisualLogicBlockDescription("Return name (String) property of AudioReverbFilter")]
	[VisualLogicBlock("name", "UnityEngine/AudioReverbFilter", ParentName = "[Inherited] AudioReverbFilter Get")]
	public class AudioReverbFilternameGet : LogicBlock
	{
		public Variable AudioReverbFilterIn;
		[Parameter(VariableType.OutflowOut, typeof(string), Name = "name")]
		public Variable nameOut;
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

			// Unity's overloaded != makes b1 false for a destroyed filter as well as for null.
			bool b1 = v1 != null;
			if (b1 == false)
			{
				errorMessage.Value = "AudioReverbFilter is NULL";
				ActivateTrigger("Error");
				return;
			}
			// This is reached only with b1 true, since the false branch returns.
			if (b1 == true)
			{
				nameOut.Value = v1.name;
				ActivateTrigger();
			}
		}
	}
}
