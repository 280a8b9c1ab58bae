/*
 * Puts a LensFlare's brightness float into brightnessOut on the success trigger. A null or
 * wrong-typed input instead sets errorMessage and fires Error.
 */
using System;
using Obvobex.Elrivik.Runtime;
using UnityEngine;

namespace Obvobex.Elrivik.UnityEngineBlocks
{
	[VisualLogicBlockAttribute("brightness", "UnityEngine/LensFlare", ParentName = "LensFlare Get")]
	[VisualLogicBlockDescriptionAttribute("Return brightness (Single) property of LensFlare")]
	public class LensFlarebrightnessGet : LogicBlock
	{
		public Variable LensFlareIn;//LensFlare
		public Variable brightnessOut;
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
			bool name = LensFlareVar!=null;
			if (!name)
			{
				// On this path brightnessOut is not written, so it keeps whatever a previous run
				// left there.
				this.errorMessage.Value = "LensFlare is NULL";
				this.ActivateTrigger("Error");
			}
			else
			if (name==true)
			{
				this.brightnessOut.Value = LensFlareVar.brightness;
				// Runs only after the output is set, so blocks fired from here read the new
				// brightness.
				this.ActivateTrigger();
			}
		}
	}
}
