/*
 * Obsolete block that returns the networkView reference of a LensFlare through networkviewOut. It
 * routes control to the unnamed success trigger or, for a null input, to Error with a message.
 */
using System;
using Obvobex.Elrivik.Runtime;
using UnityEngine;

namespace Obvobex.Elrivik.UnityEngineBlocks
{
	[VisualLogicBlockAttribute("networkView", "UnityEngine/LensFlare", ParentName = "[Inherited] LensFlare Get")]
	[Obsolete]
	[VisualLogicBlockDescriptionAttribute("Return networkView (NetworkView) property of LensFlare")]
	public class LensFlarenetworkViewGet : LogicBlock
	{
		public Variable LensFlareIn;//LensFlare
		[Parameter(VariableType.Output,typeof(NetworkView),Name="networkView")]
		public Variable networkviewOut;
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
				// Written before Error fires so that blocks on that route can read the text.
				this.errorMessage.Value = "LensFlare is NULL";
				this.ActivateTrigger("Error");
			}
			else
			if (name==true)
			{
				this.networkviewOut.Value = LensFlareVar.networkView;
				// Fires only after networkviewOut is assigned, keeping the output current for the
				// next block.
				this.ActivateTrigger();
			}
		}
	}
}
