/*
 * Wraps the name-only AudioReverbZone.SendMessage as a logic block. In checks the zone, calls the
 * named method with no argument on the MonoBehaviours of its GameObject, echoes the name, stores
 * the zone in result and fires the default exit. A missing zone instead sets errorMessage and
 * fires Error.
 */
using System;
using Obvobex.Elrivik.Runtime;
using UnityEngine;

namespace Obvobex.Elrivik.UnityEngineBlocks
{
	[VisualLogicBlock("SendMessage", "UnityEngine/AudioReverbZone", ParentName = "[Inherited] AudioReverbZone Do")]
	[VisualLogicBlockDescription(@"AudioReverbZone.SendMessage()

Input parameters:
 - AudioReverbZone Instance (AudioReverbZone)
 - methodName (String)

Output parameters:
 - methodName (String)
")]
	[Obsolete]
	public class AudioReverbZoneSendMessageDo2 : LogicBlock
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
		/// <summary>
		/// This has no Parameter attribute. In sets it to the zone once the message has gone out.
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
			
			// The receivers' method is called with no argument, under Unity's default
			// RequireReceiver option, which logs an error if nothing handles the name.
			_AudioReverbZoneIn.SendMessage((System.String)this.methodNameIn.Value);
			
			this.methodNameOut.Value = this.methodNameIn.Value;
			
			this.result.Value = _AudioReverbZoneIn;
			ActivateTrigger();
		}
		
	}
}
