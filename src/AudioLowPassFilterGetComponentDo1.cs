/*
 * Looks up a component by its type name, given as a string, on the GameObject that carries an
 * AudioLowPassFilter. In sends a missing, destroyed or non-filter input to "Error" with a message.
 * Otherwise the component goes to result, which is null when Unity finds none. The name string is
 * copied to its output, and the default trigger fires once every output is filled.
 */
using Obvobex.Elrivik.Runtime;
using System;
using UnityEngine;

namespace Obvobex.Elrivik.UnityEngineBlocks
{
	[VisualLogicBlock("GetComponent", "UnityEngine/AudioLowPassFilter", ParentName = "[Inherited] AudioLowPassFilter Do"), VisualLogicBlockDescription("AudioLowPassFilter.GetComponent()\r\n\r\nInput parameters:\r\n - AudioLowPassFilter Instance (AudioLowPassFilter)\r\n - type (String)\r\n\r\nOutput parameters:\r\n - type (String)\r\n - result (Component)\r\n"), Obsolete]
	public class AudioLowPassFilterGetComponentDo1 : LogicBlock
	{
		public Variable AudioLowPassFilterIn;

		/// <summary>
		/// Set only on the Error path; a successful run leaves it unchanged.
		/// </summary>
		[Parameter(VariableType.Output, typeof(string), Name = "Error Message")]
		public Variable errorMessage;

		[Parameter(VariableType.Input, typeof(string), Name = "type")]
		public Variable typeIn;

		[Parameter(VariableType.Output, typeof(string), Name = "type")]
		public Variable typeOut;

		[Parameter(VariableType.Output, typeof(Component), Name = "result")]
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
			// Unity matches the string against component type names; a name that matches nothing
			// yields null rather than an error.
			this.result.Value = audioLowPassFilter.GetComponent((string)this.typeIn.Value);
			this.typeOut.Value = this.typeIn.Value;
			base.ActivateTrigger();
		}
	}
}
