/*
 * Wraps the name-only AudioReverbZone.SendMessageUpwards as a logic block. In validates the zone,
 * calls the named method without an argument on its GameObject and every ancestor, echoes the
 * name, sets result to the zone and fires the default exit. An invalid zone sets errorMessage and
 * fires Error.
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

Output parameters:
 - methodName (String)
")]
	[Obsolete]
	public class AudioReverbZoneSendMessageUpwardsDo2 : LogicBlock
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
		/// This has no Parameter attribute. In writes the zone here only after a completed send.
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
			
			// No argument is passed and Unity's default RequireReceiver applies. The call goes to
			// the zone's GameObject and then to each parent in turn.
			_AudioReverbZoneIn.SendMessageUpwards((System.String)this.methodNameIn.Value);
			
			this.methodNameOut.Value = this.methodNameIn.Value;
			
			this.result.Value = _AudioReverbZoneIn;
			ActivateTrigger();
		}
		
	}
}
