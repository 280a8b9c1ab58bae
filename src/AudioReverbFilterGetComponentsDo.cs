// The source code of this visual logic block is auto-generated
using System;
using UnityEngine;
using Obvobex.Elrivik.Runtime;

namespace Obvobex.Elrivik.UnityEngineBlocks
{

	/// <summary>
	/// Calls GetComponents(Type) on the input filter, writes the resulting Component[] to result
	/// and copies the type to typeOut. When no live filter is supplied, Error fires instead.
	/// </summary>
	[Obsolete]
	[VisualLogicBlockDescription("AudioReverbFilter.GetComponents()\r\n\r\nInput parameters:\r\n - AudioReverbFilter Instance (AudioReverbFilter)\r\n - type (Type)\r\n\r\nOutput parameters:\r\n - type (Type)\r\n - result (Component[])\r\n")]
	[VisualLogicBlock("GetComponents", "UnityEngine/AudioReverbFilter", ParentName = "[Inherited] AudioReverbFilter Do")]
	public class AudioReverbFilterGetComponentsDo : LogicBlock
	{
		public Variable AudioReverbFilterIn;
		[Parameter(VariableType.OutflowOut, typeof(string), Name = "Error Message")]
		public Variable errorMessage;
		[Parameter(VariableType.InflowIn, typeof(Type), Name = "type")]
		public Variable typeIn;
		[Parameter(VariableType.OutflowOut, typeof(Type), Name = "type")]
		public Variable typeOut;
		[Parameter(VariableType.OutflowOut, typeof(Component[]), Name = "result")]
		public Variable result;



		public override void OnInitializeDefaultData()
		{
			RegisterOutputTrigger("Exit");
			RegisterOutputTrigger("Error");
		}

		[EntryTrigger]
		public void In()
		{

			// `as` turns both a missing value and a value of another type into null.
			UnityEngine.AudioReverbFilter v1 = AudioReverbFilterIn.Value as UnityEngine.AudioReverbFilter;

			// Unity's == counts a destroyed filter as null as well.
			if (v1 == null)
			{
				errorMessage.Value = "AudioReverbFilter Instance is NULL";
				ActivateTrigger("Error");
				return;
			}
			// If typeIn is not a Type, the cast throws. result and typeOut then stay as before and
			// no trigger fires.
			result.Value = v1.GetComponents((Type)typeIn.Value);

			typeOut.Value = typeIn.Value;

			ActivateTrigger();
		}
	}
}
