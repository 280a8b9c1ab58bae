/*
 * Wraps AudioReverbZone.SendMessageUpwards with a method name and one argument. In validates the
 * zone, sends the call up the zone's GameObject hierarchy, copies both inputs to their outputs,
 * stores the zone in result and fires the default exit. An invalid zone sets errorMessage and
 * fires Error instead.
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
 - value (Object)

Output parameters:
 - methodName (String)
 - value (System.Object)
")]
	[Obsolete]
	public class AudioReverbZoneSendMessageUpwardsDo1 : LogicBlock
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
			// The as cast yields null for an empty or wrong-typed value, and the check below also
			// catches destroyed zones through Unity's equality.
			AudioReverbZone _AudioReverbZoneIn = AudioReverbZoneIn.Value as AudioReverbZone;

			if (_AudioReverbZoneIn == null)
			{
				this.errorMessage.Value = "AudioReverbZone Instance is NULL";
				this.ActivateTrigger("Error");
				return;
			}
			
			// Unity calls the method on the zone's GameObject and each of its ancestors, passing
			// valueIn as the argument. Without options it uses RequireReceiver, logging an error
			// if no receiver is found.
			_AudioReverbZoneIn.SendMessageUpwards((System.String)this.methodNameIn.Value, (System.Object)this.valueIn.Value);
			
			this.methodNameOut.Value = this.methodNameIn.Value;
			this.valueOut.Value = this.valueIn.Value;
			
			this.result.Value = _AudioReverbZoneIn;
			ActivateTrigger();
		}
		
	}
}
