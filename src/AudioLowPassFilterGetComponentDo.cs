/*
 * Looks up a component of a given Type on the GameObject that carries an AudioLowPassFilter. In
 * checks the filter input first: a missing or non-filter value sets the error message and fires
 * "Error", leaving the other outputs as they were. Otherwise the found component goes to result,
 * which is null when Unity finds none. The type input is copied to its output, and the default
 * trigger fires last.
 */
using Obvobex.Elrivik.Runtime;
using System;
using UnityEngine;

namespace Obvobex.Elrivik.UnityEngineBlocks
{
	[VisualLogicBlock("GetComponent", "UnityEngine/AudioLowPassFilter", ParentName = "[Inherited] AudioLowPassFilter Do"), VisualLogicBlockDescription("AudioLowPassFilter.GetComponent()\r\n\r\nInput parameters:\r\n - AudioLowPassFilter Instance (AudioLowPassFilter)\r\n - type (Type)\r\n\r\nOutput parameters:\r\n - type (Type)\r\n - result (Component)\r\n"), Obsolete]
	public class AudioLowPassFilterGetComponentDo : LogicBlock
	{
		public Variable AudioLowPassFilterIn;

		[Parameter(VariableType.Output, typeof(string), Name = "Error Message")]
		public Variable errorMessage;

		[Parameter(VariableType.Input, typeof(Type), Name = "type")]
		public Variable typeIn;

		[Parameter(VariableType.Output, typeof(Type), Name = "type")]
		public Variable typeOut;

		[Parameter(VariableType.Output, typeof(Component), Name = "result")]
		public Variable result;

		public override void OnInitializeDefaultData()
		{
			// "Error" is fired by name; success uses the parameterless trigger call.
			this.RegisterOutputTrigger("Exit");
			this.RegisterOutputTrigger("Error");
		}

		[EntryTrigger]
		public void In()
		{
			AudioLowPassFilter audioLowPassFilter = this.AudioLowPassFilterIn.Value as AudioLowPassFilter;
			// The as-cast turns a value of another type into null, and Unity's null comparison
			// also catches a destroyed filter, so all three cases take the Error path.
			if (audioLowPassFilter == null)
			{
				this.errorMessage.Value = "AudioLowPassFilter Instance is NULL";
				base.ActivateTrigger("Error");
				return;
			}
			this.result.Value = audioLowPassFilter.GetComponent((Type)this.typeIn.Value);
			this.typeOut.Value = this.typeIn.Value;
			base.ActivateTrigger();
		}
	}
}
