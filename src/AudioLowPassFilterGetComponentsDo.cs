/*
 * Collects every component of a given Type from the GameObject that carries an AudioLowPassFilter.
 * In checks the filter input first: a null, destroyed or non-filter value sets the error message
 * and fires "Error". Otherwise the array goes to result, the Type input is copied to its output,
 * and the default trigger fires after both are written.
 */
using Obvobex.Elrivik.Runtime;
using System;
using UnityEngine;

namespace Obvobex.Elrivik.UnityEngineBlocks
{
	[Obsolete]
	[VisualLogicBlock("GetComponents", "UnityEngine/AudioLowPassFilter", ParentName = "[Inherited] AudioLowPassFilter Do"), VisualLogicBlockDescription("AudioLowPassFilter.GetComponents()\r\n\r\nInput parameters:\r\n - AudioLowPassFilter Instance (AudioLowPassFilter)\r\n - type (Type)\r\n\r\nOutput parameters:\r\n - type (Type)\r\n - result (Component[])\r\n")]
	public class AudioLowPassFilterGetComponentsDo : LogicBlock
	{
		public Variable AudioLowPassFilterIn;

		[Parameter(VariableType.Output, typeof(string), Name = "Error Message")]
		public Variable errorMessage;

		[Parameter(VariableType.Input, typeof(Type), Name = "type")]
		public Variable typeIn;

		[Parameter(VariableType.Output, typeof(Type), Name = "type")]
		public Variable typeOut;

		/// <summary>
		/// Holds an array; Unity returns an empty array, not null, when the GameObject has no
		/// matching component.
		/// </summary>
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
			// Only the filter's own GameObject is searched, not its children or parents.
			this.result.Value = audioLowPassFilter.GetComponents((Type)this.typeIn.Value);
			this.typeOut.Value = this.typeIn.Value;
			base.ActivateTrigger();
		}
	}
}
