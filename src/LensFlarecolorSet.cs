/*
 * Assigns colorIn to a LensFlare's color, passes the same LensFlare on through LensFlareOut, then
 * fires the success trigger. A null input skips the write and fires Error.
 */
using Obvobex.Elrivik.Runtime;
using UnityEngine;

namespace Obvobex.Elrivik.UnityEngineBlocks
{
	[VisualLogicBlockAttribute("color", "UnityEngine/LensFlare", ParentName = "LensFlare Set")]
	[VisualLogicBlockDescriptionAttribute("Sets color (Color) property of LensFlare")]
	public class LensFlarecolorSet : LogicBlock
	{
		public Variable LensFlareIn;//LensFlare
		[Parameter(VariableType.Input,typeof(Color),Name="color")]
		public Variable colorIn;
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
				// This cast expects colorIn to hold a Color. If it throws, LensFlareOut is not set
				// and no trigger fires.
				LensFlareVar.color = (Color)this.colorIn.Value;
				this.LensFlareOut.Value = LensFlareVar;
				this.ActivateTrigger();
			}
		}
	}
}
