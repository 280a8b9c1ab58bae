// The source code of this visual logic block is auto-generated
using System;
using UnityEngine;
using Obvobex.Elrivik.Runtime;

namespace Obvobex.Elrivik.UnityEngineBlocks
{

	/// <summary>
	/// Works like the Type-based GetComponent block, but takes the component type as a string.
	/// result receives whatever GetComponent(string) returns for that name.
	/// </summary>
	[Obsolete]
	[VisualLogicBlockDescription("AudioReverbFilter.GetComponent()\r\n\r\nInput parameters:\r\n - AudioReverbFilter Instance (AudioReverbFilter)\r\n - type (String)\r\n\r\nOutput parameters:\r\n - type (String)\r\n - result (Component)\r\n")]
	[VisualLogicBlock("GetComponent", "UnityEngine/AudioReverbFilter", ParentName = "[Inherited] AudioReverbFilter Do")]
	public class AudioReverbFilterGetComponentDo1 : LogicBlock
	{
		public Variable AudioReverbFilterIn;
		[Parameter(VariableType.OutflowOut, typeof(string), Name = "Error Message")]
		public Variable errorMessage;
		[Parameter(VariableType.InflowIn, typeof(string), Name = "type")]
		public Variable typeIn;
		[Parameter(VariableType.OutflowOut, typeof(string), Name = "type")]
		public Variable typeOut;
		[Parameter(VariableType.OutflowOut, typeof(Component), Name = "result")]
		public Variable result;



		public override void OnInitializeDefaultData()
		{
			RegisterOutputTrigger("Exit");
			RegisterOutputTrigger("Error");
		}

		[EntryTrigger]
		public void In()
		{

			// `as` gives null both for a missing input and for an input of another type, so both
			// reach the Error path.
			UnityEngine.AudioReverbFilter v1 = AudioReverbFilterIn.Value as UnityEngine.AudioReverbFilter;

			if (v1 == null)
			{
				// Unity's == also counts a destroyed filter as null. Nothing besides errorMessage
				// is written here.
				errorMessage.Value = "AudioReverbFilter Instance is NULL";
				ActivateTrigger("Error");
				return;
			}
			// A null string passes the cast unchanged. A value that is not a string throws, which
			// skips the copy to typeOut and the trigger below.
			result.Value = v1.GetComponent((string)typeIn.Value);

			typeOut.Value = typeIn.Value;

			ActivateTrigger();
		}
	}
}
