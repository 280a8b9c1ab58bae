/*
 * Wraps the three-argument AudioReverbZone.SendMessage as a logic block. In checks the zone, then
 * asks Unity to call the named method on every MonoBehaviour of the zone's GameObject, passing
 * value and the receiver option. Afterwards it echoes all three inputs, stores the zone in result
 * and fires the default exit. A missing zone sets errorMessage and fires Error.
 */
using System;
using Obvobex.Elrivik.Runtime;
using UnityEngine;

namespace Obvobex.Elrivik.UnityEngineBlocks
{
	[VisualLogicBlockDescription(@"AudioReverbZone.SendMessage()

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
	[VisualLogicBlock("SendMessage", "UnityEngine/AudioReverbZone", ParentName = "[Inherited] AudioReverbZone Do")]
	[Obsolete]
	public class AudioReverbZoneSendMessageDo : LogicBlock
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
		/// Unlike the other outputs, this field has no Parameter attribute. In fills it with the
		/// zone itself once the message has been sent.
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

			// This branch covers null, non-zone and destroyed inputs alike. Nothing is sent and
			// only errorMessage changes.
			if (_AudioReverbZoneIn == null)
			{
				this.errorMessage.Value = "AudioReverbZone Instance is NULL";
				this.ActivateTrigger("Error");
				return;
			}
			
			// optionsIn is unboxed, so it must hold a SendMessageOptions. With RequireReceiver,
			// Unity logs an error when no component defines the method. With DontRequireReceiver,
			// it stays silent.
			_AudioReverbZoneIn.SendMessage((System.String)this.methodNameIn.Value, (System.Object)this.valueIn.Value, (SendMessageOptions)this.optionsIn.Value);
			
			this.methodNameOut.Value = this.methodNameIn.Value;
			this.valueOut.Value = this.valueIn.Value;
			this.optionsOut.Value = this.optionsIn.Value;
			
			// result is written after the echoes, so it only holds the zone once the send has
			// completed without an exception.
			this.result.Value = _AudioReverbZoneIn;
			ActivateTrigger();
		}
		
	}
}
