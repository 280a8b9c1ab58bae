/*
 * Wraps the three-argument AudioReverbZone.SendMessageUpwards as a logic block. In checks the
 * zone, then sends the named method call with value and options to the zone's GameObject and every
 * ancestor. It then echoes the three inputs, stores the zone in result and fires the default exit.
 * A null, wrong-typed or destroyed zone sets errorMessage and fires Error, and nothing is sent.
 */
using System;
using Obvobex.Elrivik.Runtime;
using UnityEngine;

namespace Obvobex.Elrivik.UnityEngineBlocks
{
	[VisualLogicBlockDescription(@"AudioReverbZone.SendMessageUpwards()

Input parameters:
 - AudioReverbZone Instance (AudioReverbZone)
 - methodName (String)
 - value (Object)
 - options (SendMessageOptions)

Output parameters:
 - methodName (String)
 - value (System.Object)
 - options (SendMessageOptions)
")]
	[VisualLogicBlock("SendMessageUpwards", "UnityEngine/AudioReverbZone", ParentName = "[Inherited] AudioReverbZone Do")]
	[Obsolete]
	public class AudioReverbZoneSendMessageUpwardsDo : LogicBlock
	{
		// Input parameters
		// Local parameters
		public Variable AudioReverbZoneIn;

		// Output parameters
		[Parameter(VariableType.Output, typeof(string), Name="Error Message")]
		public Variable errorMessage;
		[Parameter(VariableType.Input, typeof(System.String), Name="methodName")]
		public Variable methodNameIn;
		[Parameter(VariableType.Output, typeof(System.String), Name="methodName")]
		public Variable methodNameOut;
		[Parameter(VariableType.Input, typeof(System.Object), Name="value")]
		public Variable valueIn;
		[Parameter(VariableType.Output, typeof(System.Object), Name="value")]
		public Variable valueOut;
		[Parameter(VariableType.Input, typeof(SendMessageOptions), Name="options")]
		public Variable optionsIn;
		[Parameter(VariableType.Output, typeof(SendMessageOptions), Name="options")]
		public Variable optionsOut;
		/// <summary>
		/// This has no Parameter attribute, unlike the outputs above. In sets it to the zone after
		/// sending.
		/// </summary>
		public Variable result;

		public override void OnInitializeDefaultData()
		{
			RegisterOutputTrigger("Exit");
			RegisterOutputTrigger("Error");
		}

		[EntryTrigger]
		public void In()
		{
			AudioReverbZone _AudioReverbZoneIn = AudioReverbZoneIn.Value as AudioReverbZone;

			if (_AudioReverbZoneIn == null)
			{
				this.errorMessage.Value = "AudioReverbZone Instance is NULL";
				this.ActivateTrigger("Error");
				return;
			}
			
			// Unity invokes the method on the zone's own GameObject first and then on each parent
			// up to the root. For example, a zone under Car under Level reaches scripts on all
			// three. optionsIn must unbox to SendMessageOptions.
			_AudioReverbZoneIn.SendMessageUpwards((System.String)this.methodNameIn.Value, (System.Object)this.valueIn.Value, (SendMessageOptions)this.optionsIn.Value);
			
			// The echoes run only after the send returns, so an exception from a receiver leaves
			// every output as it was.
			this.methodNameOut.Value = this.methodNameIn.Value;
			this.valueOut.Value = this.valueIn.Value;
			this.optionsOut.Value = this.optionsIn.Value;
			
			this.result.Value = _AudioReverbZoneIn;
			ActivateTrigger();
		}
		
	}
}
