/*
 * Reads the guiTexture reference of a LensFlare into guitextureOut and fires the trigger activated
 * without a name. A missing LensFlare fills errorMessage and fires Error.
 */
using System;
using Obvobex.Elrivik.Runtime;
using UnityEngine;

namespace Obvobex.Elrivik.UnityEngineBlocks
{
	[VisualLogicBlockDescriptionAttribute("Return guiTexture (GUITexture) property of LensFlare")]
	[VisualLogicBlockAttribute("guiTexture", "UnityEngine/LensFlare", ParentName = "[Inherited] LensFlare Get")]
	[Obsolete]
	public class LensFlareguiTextureGet : LogicBlock
	{
		public Variable LensFlareIn;//LensFlare
		[Parameter(VariableType.Output,typeof(GUITexture),Name="guiTexture")]
		public Variable guitextureOut;
		[Parameter(VariableType.Output,typeof(string),Name="Error Message")]
		public Variable errorMessage;
		public override void OnInitializeDefaultData()
		{
			// In relies on the names registered here, and its ActivateTrigger("Error") must match
			// exactly.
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
				// The output is skipped on this path, so it keeps any earlier value.
				this.errorMessage.Value = "LensFlare is NULL";
				this.ActivateTrigger("Error");
			}
			else
			if (name==true)
			{
				this.guitextureOut.Value = LensFlareVar.guiTexture;
				this.ActivateTrigger();
			}
		}
	}
}
