/*
 * Reads the animation reference from a LensFlare input into animationOut and fires the unnamed
 * trigger. If the input is null, it writes a message to errorMessage and fires Error instead.
 */
using System;
using Obvobex.Elrivik.Runtime;
using UnityEngine;

namespace Obvobex.Elrivik.UnityEngineBlocks
{
	[Obsolete]
	[VisualLogicBlockDescriptionAttribute("Return animation (Animation) property of LensFlare")]
	[VisualLogicBlockAttribute("animation", "UnityEngine/LensFlare", ParentName = "[Inherited] LensFlare Get")]
	public class LensFlareanimationGet : LogicBlock
	{
		public Variable LensFlareIn;//LensFlare
		[Parameter(VariableType.Output,typeof(Animation),Name="animation")]
		public Variable animationOut;
		[Parameter(VariableType.Output,typeof(string),Name="Error Message")]
		public Variable errorMessage;
		/// <summary>
		/// Registers the two exits this block offers. In activates "Error" by that exact string, so
		/// renaming only one side breaks the error route.
		/// </summary>
		public override void OnInitializeDefaultData()
		{
			this.RegisterOutputTrigger("Exit");
			this.RegisterOutputTrigger("Error");
		}
		
		[EntryTrigger]		
		public void In()
		{
			// The as cast yields null for a missing input and for one of another type, so both
			// take the Error branch.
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
				this.animationOut.Value = LensFlareVar.animation;
				this.ActivateTrigger();
			}
		}
	}
}
