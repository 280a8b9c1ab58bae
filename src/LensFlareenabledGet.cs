/*
 * Reads the enabled flag of a LensFlare into enabledOut and fires the success trigger, or reports
 * a null input through errorMessage and Error. It is marked Obsolete, so code that references it
 * gets compiler warnings.
 */
using System;
using Obvobex.Elrivik.Runtime;
using UnityEngine;

namespace Obvobex.Elrivik.UnityEngineBlocks
{
	[Obsolete]
	[VisualLogicBlockAttribute("enabled", "UnityEngine/LensFlare", ParentName = "[Inherited] LensFlare Get")]
	[VisualLogicBlockDescriptionAttribute("Return enabled (Boolean) property of LensFlare")]
	public class LensFlareenabledGet : LogicBlock
	{
		public Variable LensFlareIn;//LensFlare
		[Parameter(VariableType.Output,typeof(bool),Name="enabled")]
		public Variable enabledOut;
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
			// Both a missing value and one of another type become null here.
			LensFlare LensFlareVar = this.LensFlareIn.Value as LensFlare;
			bool name = LensFlareVar!=null;
			if (!name)
			{
				this.errorMessage.Value = "LensFlare is NULL";
				// enabledOut is left untouched here and may still hold a value from an earlier
				// run.
				this.ActivateTrigger("Error");
			}
			else
			if (name==true)
			{
				this.enabledOut.Value = LensFlareVar.enabled;
				this.ActivateTrigger();
			}
		}
	}
}
