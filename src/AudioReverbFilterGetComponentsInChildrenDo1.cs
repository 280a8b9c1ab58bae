// The source code of this visual logic block is auto-generated
using System;
using UnityEngine;
using Obvobex.Elrivik.Runtime;

namespace Obvobex.Elrivik.UnityEngineBlocks
{

	/// <summary>
	/// Wraps the two-argument GetComponentsInChildren. In() passes both tIn and includeInactiveIn
	/// to the call and writes the Component[] to result. It copies both inputs to their matching
	/// outputs, then calls ActivateTrigger() without a name.
	/// </summary>
	[Obsolete]
	[VisualLogicBlockDescription("AudioReverbFilter.GetComponentsInChildren()\r\n\r\nInput parameters:\r\n - AudioReverbFilter Instance (AudioReverbFilter)\r\n - t (Type)\r\n - includeInactive (Boolean)\r\n\r\nOutput parameters:\r\n - t (Type)\r\n - includeInactive (Boolean)\r\n - result (Component[])\r\n")]
	[VisualLogicBlock("GetComponentsInChildren", "UnityEngine/AudioReverbFilter", ParentName = "[Inherited] AudioReverbFilter Do")]
	public class AudioReverbFilterGetComponentsInChildrenDo1 : LogicBlock
	{
		public Variable AudioReverbFilterIn;
		[Parameter(VariableType.OutflowOut, typeof(string), Name = "Error Message")]
		public Variable errorMessage;
		[Parameter(VariableType.InflowIn, typeof(Type), Name = "t")]
		public Variable tIn;
		[Parameter(VariableType.OutflowOut, typeof(Type), Name = "t")]
		public Variable tOut;
		/// <summary>
		/// This must hold a boxed bool when In() runs, because the unboxing cast has no default for
		/// null.
		/// </summary>
		[Parameter(VariableType.InflowIn, typeof(bool), Name = "includeInactive")]
		public Variable includeInactiveIn;
		[Parameter(VariableType.OutflowOut, typeof(bool), Name = "includeInactive")]
		public Variable includeInactiveOut;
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

			// `as` maps both a missing value and a value of another type to null.
			UnityEngine.AudioReverbFilter v1 = AudioReverbFilterIn.Value as UnityEngine.AudioReverbFilter;

			// Unity's == treats a destroyed filter as null too. Only errorMessage is written.
			if (v1 == null)
			{
				errorMessage.Value = "AudioReverbFilter Instance is NULL";
				ActivateTrigger("Error");
				return;
			}
			// Unboxing throws when includeInactiveIn is null or not a bool, and the cast throws
			// when tIn is not a Type. In either case no output changes and no trigger fires.
			result.Value = v1.GetComponentsInChildren((Type)tIn.Value, (bool)includeInactiveIn.Value);

			tOut.Value = tIn.Value;
			// The copies are written after the call, so they match the arguments it actually
			// received.
			includeInactiveOut.Value = includeInactiveIn.Value;

			ActivateTrigger();
		}
	}
}
