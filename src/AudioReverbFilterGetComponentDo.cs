// The source code of this visual logic block is auto-generated
using System;
using UnityEngine;
using Obvobex.Elrivik.Runtime;

namespace Obvobex.Elrivik.UnityEngineBlocks
{

	/// <summary>
	/// Wraps GetComponent(Type) on an AudioReverbFilter. In() looks up a component of the given
	/// type, writes it to result, copies the type to typeOut and then calls ActivateTrigger()
	/// without a name.
	/// </summary>
	[Obsolete]
	[VisualLogicBlockDescription("AudioReverbFilter.GetComponent()\r\n\r\nInput parameters:\r\n - AudioReverbFilter Instance (AudioReverbFilter)\r\n - type (Type)\r\n\r\nOutput parameters:\r\n - type (Type)\r\n - result (Component)\r\n")]
	[VisualLogicBlock("GetComponent", "UnityEngine/AudioReverbFilter", ParentName = "[Inherited] AudioReverbFilter Do")]
	public class AudioReverbFilterGetComponentDo : LogicBlock
	{
		public Variable AudioReverbFilterIn;
		[Parameter(VariableType.OutflowOut, typeof(string), Name = "Error Message")]
		public Variable errorMessage;
		[Parameter(VariableType.InflowIn, typeof(Type), Name = "type")]
		public Variable typeIn;
		[Parameter(VariableType.OutflowOut, typeof(Type), Name = "type")]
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

			// `as` turns a value that is not an AudioReverbFilter into null, so it is handled like
			// a missing one.
			UnityEngine.AudioReverbFilter v1 = AudioReverbFilterIn.Value as UnityEngine.AudioReverbFilter;

			// Unity's overloaded == also treats a destroyed filter as null. On this path only
			// errorMessage is written.
			if (v1 == null)
			{
				errorMessage.Value = "AudioReverbFilter Instance is NULL";
				ActivateTrigger("Error");
				return;
			}
			// If typeIn holds something other than a Type, the cast throws. result and typeOut
			// then keep their old values and no trigger fires.
			result.Value = v1.GetComponent((Type)typeIn.Value);

			typeOut.Value = typeIn.Value;

			ActivateTrigger();
		}
	}
}
