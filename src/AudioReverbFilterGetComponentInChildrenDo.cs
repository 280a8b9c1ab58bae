// The source code of this visual logic block is auto-generated
using System;
using UnityEngine;
using Obvobex.Elrivik.Runtime;

namespace Obvobex.Elrivik.UnityEngineBlocks
{

	/// <summary>
	/// Calls GetComponentInChildren(Type) on the input filter. result gets the component found on
	/// the filter's own object or its children, and tOut receives a copy of tIn.
	/// </summary>
	[Obsolete]
	[VisualLogicBlockDescription("AudioReverbFilter.GetComponentInChildren()\r\n\r\nInput parameters:\r\n - AudioReverbFilter Instance (AudioReverbFilter)\r\n - t (Type)\r\n\r\nOutput parameters:\r\n - t (Type)\r\n - result (Component)\r\n")]
	[VisualLogicBlock("GetComponentInChildren", "UnityEngine/AudioReverbFilter", ParentName = "[Inherited] AudioReverbFilter Do")]
	public class AudioReverbFilterGetComponentInChildrenDo : LogicBlock
	{
		/// <summary>
		/// This is read with `as`, so a value of any other type is handled exactly like null.
		/// </summary>
		public Variable AudioReverbFilterIn;
		[Parameter(VariableType.OutflowOut, typeof(string), Name = "Error Message")]
		public Variable errorMessage;
		[Parameter(VariableType.InflowIn, typeof(Type), Name = "t")]
		public Variable tIn;
		[Parameter(VariableType.OutflowOut, typeof(Type), Name = "t")]
		public Variable tOut;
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

			UnityEngine.AudioReverbFilter v1 = AudioReverbFilterIn.Value as UnityEngine.AudioReverbFilter;

			// Unity's overloaded == also sends a destroyed filter here, and only errorMessage
			// changes.
			if (v1 == null)
			{
				errorMessage.Value = "AudioReverbFilter Instance is NULL";
				ActivateTrigger("Error");
				return;
			}
			// This overload takes no includeInactive argument. If tIn is not a Type, the cast
			// throws before any output is set.
			result.Value = v1.GetComponentInChildren((Type)tIn.Value);

			tOut.Value = tIn.Value;

			ActivateTrigger();
		}
	}
}
