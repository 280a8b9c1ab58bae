/*
 * Writes the brightnessIn value onto a LensFlare, then hands the same component out through
 * LensFlareOut so further blocks can chain on it. A null input reports an error instead.
 */
using System;
using Obvobex.Elrivik.Runtime;
using UnityEngine;

namespace Obvobex.Elrivik.UnityEngineBlocks
{
	[VisualLogicBlockDescriptionAttribute("Sets brightness (Single) property of LensFlare")]
	[VisualLogicBlockAttribute("brightness", "UnityEngine/LensFlare", ParentName = "LensFlare Set")]
	public class LensFlarebrightnessSet : LogicBlock
	{
		public Variable LensFlareIn;//LensFlare
		public Variable brightnessIn;
		public Variable LensFlareOut;//LensFlare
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
				this.errorMessage.Value = "LensFlare is NULL";
				this.ActivateTrigger("Error");
			}
			else
			if (name==true)
			{
				// If this cast throws, neither LensFlareOut nor any trigger is reached.
				LensFlareVar.brightness = (float)this.brightnessIn.Value;
				// LensFlare is a class, so the output is the input reference itself, not a copy.
				this.LensFlareOut.Value = LensFlareVar;
				this.ActivateTrigger();
			}
		}
	}
}
