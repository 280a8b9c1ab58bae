/*
 * Obsolete getter block that places the guiText reference of a LensFlare in guitextOut. It signals
 * success with the unnamed trigger, or a null input with Error and a message.
 */
using System;
using Obvobex.Elrivik.Runtime;
using UnityEngine;

namespace Obvobex.Elrivik.UnityEngineBlocks
{
	[VisualLogicBlockDescriptionAttribute("Return guiText (GUIText) property of LensFlare")]
	[VisualLogicBlockAttribute("guiText", "UnityEngine/LensFlare", ParentName = "[Inherited] LensFlare Get")]
	[Obsolete]
	public class LensFlareguiTextGet : LogicBlock
	{
		public Variable LensFlareIn;//LensFlare
		[Parameter(VariableType.Output,typeof(GUIText),Name="guiText")]
		public Variable guitextOut;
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
			// Holds whether a LensFlare was found; false sends the call down the Error branch.
			bool name = LensFlareVar!=null;
			if (!name)
			{
				this.errorMessage.Value = "LensFlare is NULL";
				this.ActivateTrigger("Error");
			}
			else
			if (name==true)
			{
				// The property result goes out unchecked, so null still leads to the success
				// trigger.
				this.guitextOut.Value = LensFlareVar.guiText;
				this.ActivateTrigger();
			}
		}
	}
}
