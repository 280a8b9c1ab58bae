/*
 * Copies a LensFlare's color into colorOut and fires the success trigger. A null input yields the
 * "LensFlare is NULL" message and the Error trigger.
 */
using Obvobex.Elrivik.Runtime;
using UnityEngine;

namespace Obvobex.Elrivik.UnityEngineBlocks
{
	[VisualLogicBlockDescriptionAttribute("Return color (Color) property of LensFlare")]
	[VisualLogicBlockAttribute("color", "UnityEngine/LensFlare", ParentName = "LensFlare Get")]
	public class LensFlarecolorGet : LogicBlock
	{
		public Variable LensFlareIn;//LensFlare
		[Parameter(VariableType.Output,typeof(Color),Name="color")]
		public Variable colorOut;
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
				// errorMessage is set first so blocks fired by Error can read it.
				this.ActivateTrigger("Error");
			}
			else
			if (name==true)
			{
				// Color is a struct, so the output holds a copy, and later edits to it do not
				// change the flare.
				this.colorOut.Value = LensFlareVar.color;
				this.ActivateTrigger();
			}
		}
	}
}
