/*
 * Exposes AudioReverbZone.GetComponents(Type) as a logic block. In validates the zone and calls
 * Unity with the type input. It then publishes the matching components and an echo of the type
 * before firing the default exit. An invalid zone instead sets errorMessage and fires Error.
 */
using System;
using Obvobex.Elrivik.Runtime;
using UnityEngine;

namespace Obvobex.Elrivik.UnityEngineBlocks
{
	[VisualLogicBlockDescription(@"AudioReverbZone.GetComponents()

Input parameters:
 - AudioReverbZone Instance (AudioReverbZone)
 - type (Type)

Output parameters:
 - type (Type)
 - result (Component[])
")]
	[VisualLogicBlock("GetComponents", "UnityEngine/AudioReverbZone", ParentName = "[Inherited] AudioReverbZone Do")]
	[Obsolete]
	public class AudioReverbZoneGetComponentsDo : LogicBlock
	{
		// Input parameters
		// Local parameters
		public Variable AudioReverbZoneIn;

		// Output parameters
		[Parameter(VariableType.Output, typeof(string), Name="Error Message")]
		public Variable errorMessage;
		[Parameter(VariableType.Input, typeof(System.Type), Name="type")]
		public Variable typeIn;
		[Parameter(VariableType.Output, typeof(System.Type), Name="type")]
		public Variable typeOut;
		[Parameter(VariableType.Output, typeof(Component[]), Name="result")]
		public Variable result;

		public override void OnInitializeDefaultData()
		{
			RegisterOutputTrigger("Exit");
			RegisterOutputTrigger("Error");
		}

		[EntryTrigger]
		public void In()
		{
			// The as cast turns both a null value and a value of another type into null, so both
			// take the Error path below.
			AudioReverbZone _AudioReverbZoneIn = AudioReverbZoneIn.Value as AudioReverbZone;

			// Unity's overloaded equality on the typed local also treats a destroyed zone as null,
			// so that case fails here too.
			if (_AudioReverbZoneIn == null)
			{
				this.errorMessage.Value = "AudioReverbZone Instance is NULL";
				this.ActivateTrigger("Error");
				return;
			}
			
			// The type input is cast directly and passed as it is. The echo and the exit below run
			// only if this call returns normally.
			this.result.Value = _AudioReverbZoneIn.GetComponents((System.Type)this.typeIn.Value);
			
			this.typeOut.Value = this.typeIn.Value;
			ActivateTrigger();
		}
		
	}
}
