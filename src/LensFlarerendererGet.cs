/*
 * Reads the renderer reference beside a LensFlare into rendererOut and fires the success trigger,
 * or sets errorMessage and fires Error if no LensFlare is given. It is Obsolete, so references to
 * the type cause compiler warnings.
 */
using System;
using Obvobex.Elrivik.Runtime;
using UnityEngine;

namespace Obvobex.Elrivik.UnityEngineBlocks
{
	[Obsolete]
	[VisualLogicBlockDescriptionAttribute("Return renderer (Renderer) property of LensFlare")]
	[VisualLogicBlockAttribute("renderer", "UnityEngine/LensFlare", ParentName = "[Inherited] LensFlare Get")]
	public class LensFlarerendererGet : LogicBlock
	{
		public Variable LensFlareIn;//LensFlare
		[Parameter(VariableType.Output,typeof(Renderer),Name="renderer")]
		public Variable rendererOut;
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
				// The renderer value is not itself checked, so a null result still counts as
				// success.
				this.rendererOut.Value = LensFlareVar.renderer;
				this.ActivateTrigger();
			}
		}
	}
}
