/*
 * Searches the GameObject that carries an AudioLowPassFilter, and its children, for the first
 * component of a given Type. A null, destroyed or non-filter input sets the error message and
 * fires "Error". Otherwise the found component, or null, goes to result. The Type input is copied
 * to its output, and the default trigger fires last so downstream blocks see both values.
 */
using Obvobex.Elrivik.Runtime;
using System;
using UnityEngine;

namespace Obvobex.Elrivik.UnityEngineBlocks
{
	[VisualLogicBlockDescription("AudioLowPassFilter.GetComponentInChildren()\r\n\r\nInput parameters:\r\n - AudioLowPassFilter Instance (AudioLowPassFilter)\r\n - t (Type)\r\n\r\nOutput parameters:\r\n - t (Type)\r\n - result (Component)\r\n"), VisualLogicBlock("GetComponentInChildren", "UnityEngine/AudioLowPassFilter", ParentName = "[Inherited] AudioLowPassFilter Do"), Obsolete]
	public class AudioLowPassFilterGetComponentInChildrenDo : LogicBlock
	{
		public Variable AudioLowPassFilterIn;

		[Parameter(VariableType.Output, typeof(string), Name = "Error Message")]
		public Variable errorMessage;

		[Parameter(VariableType.Input, typeof(Type), Name = "t")]
		public Variable tIn;

		[Parameter(VariableType.Output, typeof(Type), Name = "t")]
		public Variable tOut;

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
			// A destroyed filter compares equal to null under Unity's operator, so it also takes
			// this branch.
			if (audioLowPassFilter == null)
			{
				this.errorMessage.Value = "AudioLowPassFilter Instance is NULL";
				base.ActivateTrigger("Error");
				return;
			}
			// This overload makes Unity check the GameObject itself first and then its children,
			// considering only active ones.
			this.result.Value = audioLowPassFilter.GetComponentInChildren((Type)this.tIn.Value);
			this.tOut.Value = this.tIn.Value;
			base.ActivateTrigger();
		}
	}
}
