/*
 * Wraps the name-and-options overload of AudioReverbZone.SendMessageUpwards as a logic block. In
 * checks the zone, sends the argument-less call to its GameObject and every ancestor using the
 * given receiver option, echoes both inputs, stores the zone in result and fires the default exit.
 * A null, wrong-typed or destroyed zone sets errorMessage and fires Error.
 */
using System;
using Obvobex.Elrivik.Runtime;
using UnityEngine;

namespace Obvobex.Elrivik.UnityEngineBlocks
{
	[VisualLogicBlock("SendMessageUpwards", "UnityEngine/AudioReverbZone", ParentName = "[Inherited] AudioReverbZone Do")]
	[VisualLogicBlockDescription(@"AudioReverbZone.SendMessageUpwards()

Input parameters:
 - AudioReverbZone Instance (AudioReverbZone)
 - methodName (String)
 - options (SendMessageOptions)

Output parameters:
 - methodName (String)
 - options (SendMessageOptions)
")]
	[Obsolete]
	public class AudioReverbZoneSendMessageUpwardsDo3 : LogicBlock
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
		[Parameter(VariableType.Input, typeof(SendMessageOptions), Name="options")]
		public Variable optionsIn;
		[Parameter(VariableType.Output, typeof(SendMessageOptions), Name="options")]
		public Variable optionsOut;
		/// <summary>
		/// This has no Parameter attribute. In sets it to the zone after the send.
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
			
			// optionsIn is unboxed to SendMessageOptions. DontRequireReceiver lets the call pass
			// silently when no object in the chain defines the method, while RequireReceiver logs
			// an error.
			_AudioReverbZoneIn.SendMessageUpwards((System.String)this.methodNameIn.Value, (SendMessageOptions)this.optionsIn.Value);
			
			this.methodNameOut.Value = this.methodNameIn.Value;
			// These echoes and result are written only once the send has returned, so a throwing
			// receiver leaves all outputs unchanged.
			this.optionsOut.Value = this.optionsIn.Value;
			
			this.result.Value = _AudioReverbZoneIn;
			ActivateTrigger();
		}
		
	}
}
