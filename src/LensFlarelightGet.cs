/*
 * Puts a LensFlare's light reference in lightOut and fires the success trigger. When the input is
 * not a usable LensFlare, it fires Error with a message.
 */
using System;
using Obvobex.Elrivik.Runtime;
using UnityEngine;

namespace Obvobex.Elrivik.UnityEngineBlocks
{
	[VisualLogicBlockDescriptionAttribute("Return light (Light) property of LensFlare")]
	[Obsolete]
	[VisualLogicBlockAttribute("light", "UnityEngine/LensFlare", ParentName = "[Inherited] LensFlare Get")]
	public class LensFlarelightGet : LogicBlock
	{
		public Variable LensFlareIn;//LensFlare
		[Parameter(VariableType.Output,typeof(Light),Name="light")]
		public Variable lightOut;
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
			// A wrong-typed input and a destroyed one both fail the next check: the first through
			// the as cast, the second through Unity's overloaded !=.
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
				this.lightOut.Value = LensFlareVar.light;
				this.ActivateTrigger();
			}
		}
	}
}
