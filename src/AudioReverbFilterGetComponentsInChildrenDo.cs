// The source code of this visual logic block is auto-generated
using System;
using UnityEngine;
using Obvobex.Elrivik.Runtime;

namespace Obvobex.Elrivik.UnityEngineBlocks
{

	/// <summary>
	/// Calls GetComponentsInChildren(Type) on the input filter, stores the Component[] in result
	/// and copies tIn to tOut. The block with includeInactive covers the two-argument overload.
	/// </summary>
	[Obsolete]
	[VisualLogicBlockDescription("AudioReverbFilter.GetComponentsInChildren()\r\n\r\nInput parameters:\r\n - AudioReverbFilter Instance (AudioReverbFilter)\r\n - t (Type)\r\n\r\nOutput parameters:\r\n - t (Type)\r\n - result (Component[])\r\n")]
	[VisualLogicBlock("GetComponentsInChildren", "UnityEngine/AudioReverbFilter", ParentName = "[Inherited] AudioReverbFilter Do")]
	public class AudioReverbFilterGetComponentsInChildrenDo : LogicBlock
	{
		public Variable AudioReverbFilterIn;
		[Parameter(VariableType.OutflowOut, typeof(string), Name = "Error Message")]
		public Variable errorMessage;
		[Parameter(VariableType.InflowIn, typeof(Type), Name = "t")]
		public Variable tIn;
		[Parameter(VariableType.OutflowOut, typeof(Type), Name = "t")]
		public Variable tOut;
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

			// Any value that is not an AudioReverbFilter becomes null here.
			UnityEngine.AudioReverbFilter v1 = AudioReverbFilterIn.Value as UnityEngine.AudioReverbFilter;

			// Unity's == also maps a destroyed filter to null. It goes to Error with only
			// errorMessage set.
			if (v1 == null)
			{
				errorMessage.Value = "AudioReverbFilter Instance is NULL";
				ActivateTrigger("Error");
				return;
			}
			// The cast throws for a tIn that is not a Type. Outputs are written only after the
			// call returns, so a throw leaves them unchanged.
			result.Value = v1.GetComponentsInChildren((Type)tIn.Value);

			tOut.Value = tIn.Value;

			ActivateTrigger();
		}
	}
}
