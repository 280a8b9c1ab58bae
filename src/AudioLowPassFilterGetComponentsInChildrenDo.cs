/*
 * Collects every component of a given Type from the GameObject that carries an AudioLowPassFilter
 * and from all of its children. A missing, destroyed or non-filter input sets the error message
 * and fires "Error". Otherwise the array goes to result, the Type input is copied to its output,
 * and the default trigger fires last.
 */
using Obvobex.Elrivik.Runtime;
using System;
using UnityEngine;

namespace Obvobex.Elrivik.UnityEngineBlocks
{
	[VisualLogicBlock("GetComponentsInChildren", "UnityEngine/AudioLowPassFilter", ParentName = "[Inherited] AudioLowPassFilter Do"), Obsolete, VisualLogicBlockDescription("AudioLowPassFilter.GetComponentsInChildren()\r\n\r\nInput parameters:\r\n - AudioLowPassFilter Instance (AudioLowPassFilter)\r\n - t (Type)\r\n\r\nOutput parameters:\r\n - t (Type)\r\n - result (Component[])\r\n")]
	public class AudioLowPassFilterGetComponentsInChildrenDo : LogicBlock
	{
		public Variable AudioLowPassFilterIn;

		[Parameter(VariableType.Output, typeof(string), Name = "Error Message")]
		public Variable errorMessage;

		[Parameter(VariableType.Input, typeof(Type), Name = "t")]
		public Variable tIn;

		[Parameter(VariableType.Output, typeof(Type), Name = "t")]
		public Variable tOut;

		/// <summary>
		/// Holds an array that may be empty when nothing matches.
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
			// This one-argument overload leaves out components on inactive child GameObjects.
			this.result.Value = audioLowPassFilter.GetComponentsInChildren((Type)this.tIn.Value);
			this.tOut.Value = this.tIn.Value;
			base.ActivateTrigger();
		}
	}
}
