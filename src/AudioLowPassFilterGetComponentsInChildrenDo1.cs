/*
 * Collects every component of a given Type from the GameObject that carries an AudioLowPassFilter
 * and its children, with a switch for inactive children. In sends a missing, destroyed or
 * non-filter input to "Error" with a message. Otherwise it writes the array to result and copies
 * both inputs to their outputs. The default trigger fires only after all three outputs are set.
 */
using Obvobex.Elrivik.Runtime;
using System;
using UnityEngine;

namespace Obvobex.Elrivik.UnityEngineBlocks
{
	[VisualLogicBlock("GetComponentsInChildren", "UnityEngine/AudioLowPassFilter", ParentName = "[Inherited] AudioLowPassFilter Do"), Obsolete, VisualLogicBlockDescription("AudioLowPassFilter.GetComponentsInChildren()\r\n\r\nInput parameters:\r\n - AudioLowPassFilter Instance (AudioLowPassFilter)\r\n - t (Type)\r\n - includeInactive (Boolean)\r\n\r\nOutput parameters:\r\n - t (Type)\r\n - includeInactive (Boolean)\r\n - result (Component[])\r\n")]
	public class AudioLowPassFilterGetComponentsInChildrenDo1 : LogicBlock
	{
		public Variable AudioLowPassFilterIn;

		[Parameter(VariableType.Output, typeof(string), Name = "Error Message")]
		public Variable errorMessage;

		[Parameter(VariableType.Input, typeof(Type), Name = "t")]
		public Variable tIn;

		[Parameter(VariableType.Output, typeof(Type), Name = "t")]
		public Variable tOut;

		/// <summary>
		/// With true, components on inactive child GameObjects are included; with false, the result
		/// matches the one-argument overload.
		/// </summary>
		[Parameter(VariableType.Input, typeof(bool), Name = "includeInactive")]
		public Variable includeInactiveIn;

		[Parameter(VariableType.Output, typeof(bool), Name = "includeInactive")]
		public Variable includeInactiveOut;

		[Parameter(VariableType.Output, typeof(Component[]), Name = "result")]
		public Variable result;

		public override void OnInitializeDefaultData()
		{
			this.RegisterOutputTrigger("Exit");
			this.RegisterOutputTrigger("Error");
		}

		[EntryTrigger]
		public void In()
		{
			AudioLowPassFilter audioLowPassFilter = this.AudioLowPassFilterIn.Value as AudioLowPassFilter;
			if (audioLowPassFilter == null)
			{
				this.errorMessage.Value = "AudioLowPassFilter Instance is NULL";
				base.ActivateTrigger("Error");
				return;
			}
			// includeInactive is unboxed directly to bool, so its input must hold a Boolean value.
			this.result.Value = audioLowPassFilter.GetComponentsInChildren((Type)this.tIn.Value, (bool)this.includeInactiveIn.Value);
			this.tOut.Value = this.tIn.Value;
			// Copying the inputs happens after the call, so these outputs repeat exactly what was
			// used for the search.
			this.includeInactiveOut.Value = this.includeInactiveIn.Value;
			base.ActivateTrigger();
		}
	}
}
