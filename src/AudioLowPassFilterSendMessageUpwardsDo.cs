/*
 * Sends a named message, with one argument, to the GameObject carrying an AudioLowPassFilter and
 * to each of its ancestors, through Unity's SendMessageUpwards. In checks the filter input first.
 * A null, destroyed or non-filter value sets the error message and fires "Error" without sending
 * anything. Otherwise the message goes out, the three inputs are copied to their outputs, result
 * receives the filter, and the default trigger fires.
 */
using Obvobex.Elrivik.Runtime;
using System;
using UnityEngine;

namespace Obvobex.Elrivik.UnityEngineBlocks
{
	[Obsolete]
	[VisualLogicBlock("SendMessageUpwards", "UnityEngine/AudioLowPassFilter", ParentName = "[Inherited] AudioLowPassFilter Do"), VisualLogicBlockDescription("AudioLowPassFilter.SendMessageUpwards()\r\n\r\nInput parameters:\r\n - AudioLowPassFilter Instance (AudioLowPassFilter)\r\n - methodName (String)\r\n - value (Object)\r\n - options (SendMessageOptions)\r\n\r\nOutput parameters:\r\n - methodName (String)\r\n - value (System.Object)\r\n - options (SendMessageOptions)\r\n")]
	public class AudioLowPassFilterSendMessageUpwardsDo : LogicBlock
	{
		public Variable AudioLowPassFilterIn;

		[Parameter(VariableType.Output, typeof(string), Name = "Error Message")]
		public Variable errorMessage;

		[Parameter(VariableType.Input, typeof(string), Name = "methodName")]
		public Variable methodNameIn;

		[Parameter(VariableType.Output, typeof(string), Name = "methodName")]
		public Variable methodNameOut;

		/// <summary>
		/// Passed as the single argument to each receiving method; it may be null.
		/// </summary>
		[Parameter(VariableType.Input, typeof(object), Name = "value")]
		public Variable valueIn;

		[Parameter(VariableType.Output, typeof(object), Name = "value")]
		public Variable valueOut;

		/// <summary>
		/// DontRequireReceiver lets the send pass quietly when no method answers; RequireReceiver
		/// makes Unity log an error in that case.
		/// </summary>
		[Parameter(VariableType.Input, typeof(SendMessageOptions), Name = "options")]
		public Variable optionsIn;

		[Parameter(VariableType.Output, typeof(SendMessageOptions), Name = "options")]
		public Variable optionsOut;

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
			// Unity calls the method named by methodName on every MonoBehaviour of this
			// GameObject, then on each parent up to the root.
			audioLowPassFilter.SendMessageUpwards((string)this.methodNameIn.Value, this.valueIn.Value, (SendMessageOptions)this.optionsIn.Value);
			this.methodNameOut.Value = this.methodNameIn.Value;
			this.valueOut.Value = this.valueIn.Value;
			this.optionsOut.Value = this.optionsIn.Value;
			// SendMessageUpwards returns nothing, so result carries the filter instance itself.
			this.result.Value = audioLowPassFilter;
			base.ActivateTrigger();
		}
	}
}
