/*
 * Wraps AudioReverbZone.SendMessage with a method name and a single argument. In validates the
 * zone and sends the message to the MonoBehaviours on its GameObject. It then mirrors both inputs
 * to their outputs, stores the zone in result and fires the default exit. An invalid zone sets
 * errorMessage and fires Error instead.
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
 - value (Object)

Output parameters:
 - methodName (String)
 - value (System.Object)
")]
	[Obsolete]
	public class AudioReverbZoneSendMessageDo1 : LogicBlock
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
		/// <summary>
		/// This has no Parameter attribute. In sets it to the zone after a successful send.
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

			// The as cast above plus Unity's equality send null, wrong-typed and destroyed zones
			// here, before anything is sent.
			if (_AudioReverbZoneIn == null)
			{
				this.errorMessage.Value = "AudioReverbZone Instance is NULL";
				this.ActivateTrigger("Error");
				return;
			}
			
			// Without an options argument Unity uses RequireReceiver, so a method name that no
			// component defines produces a logged error. valueIn is passed through as an object.
			_AudioReverbZoneIn.SendMessage((System.String)this.methodNameIn.Value, (System.Object)this.valueIn.Value);
			
			this.methodNameOut.Value = this.methodNameIn.Value;
			this.valueOut.Value = this.valueIn.Value;
			
			this.result.Value = _AudioReverbZoneIn;
			ActivateTrigger();
		}
		
	}
}
