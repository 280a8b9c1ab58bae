/*
 * Reads the audio source reference from a LensFlare and writes it to audioOut, then takes the
 * unnamed success trigger. A null input instead gets the Error trigger with a message.
 */
using System;
using Obvobex.Elrivik.Runtime;
using UnityEngine;

namespace Obvobex.Elrivik.UnityEngineBlocks
{
	[VisualLogicBlockDescriptionAttribute("Return audio (AudioSource) property of LensFlare")]
	[VisualLogicBlockAttribute("audio", "UnityEngine/LensFlare", ParentName = "[Inherited] LensFlare Get")]
	[Obsolete]
	public class LensFlareaudioGet : LogicBlock
	{
		public Variable LensFlareIn;//LensFlare
		[Parameter(VariableType.Output,typeof(AudioSource),Name="audio")]
		public Variable audioOut;
		[Parameter(VariableType.Output,typeof(string),Name="Error Message")]
		public Variable errorMessage;
		public override void OnInitializeDefaultData()
		{
			this.RegisterOutputTrigger("Exit");
			this.RegisterOutputTrigger("Error");
		}
		
		[EntryTrigger]		
		public void In()
		{
			LensFlare LensFlareVar = this.LensFlareIn.Value as LensFlare;
			// This goes through UnityEngine.Object's overloaded inequality, so a destroyed
			// LensFlare also counts as null here.
			bool name = LensFlareVar!=null;
			if (!name)
			{
				this.errorMessage.Value = "LensFlare is NULL";
				this.ActivateTrigger("Error");
			}
			else
			if (name==true)
			{
				this.audioOut.Value = LensFlareVar.audio;
				this.ActivateTrigger();
			}
		}
	}
}
