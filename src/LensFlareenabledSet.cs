/*
 * Sets a LensFlare's enabled flag from enabledIn, then exposes that same LensFlare on LensFlareOut
 * and fires the success trigger. Without a LensFlare it writes an error message and fires Error
 * instead.
 */
using System;
using Obvobex.Elrivik.Runtime;
using UnityEngine;

namespace Obvobex.Elrivik.UnityEngineBlocks
{
	[VisualLogicBlockAttribute("enabled", "UnityEngine/LensFlare", ParentName = "[Inherited] LensFlare Set")]
	[Obsolete]
	[VisualLogicBlockDescriptionAttribute("Sets enabled (Boolean) property of LensFlare")]
	public class LensFlareenabledSet : LogicBlock
	{
		public Variable LensFlareIn;//LensFlare
		[Parameter(VariableType.Input,typeof(bool),Name="enabled")]
		public Variable enabledIn;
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
				// The cast needs enabledIn to hold a bool. If it throws, nothing further in this
				// method runs.
				LensFlareVar.enabled = (bool)this.enabledIn.Value;
				// This is set after the write, so downstream blocks receive the component with
				// enabled already changed.
				this.LensFlareOut.Value = LensFlareVar;
				this.ActivateTrigger();
			}
		}
	}
}
