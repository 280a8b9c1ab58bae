/*
 * Reads the transform reference of a LensFlare into transformOut and fires the success trigger.
 * When the input does not resolve to a LensFlare, it sets "LensFlare is NULL" and fires Error.
 */
using System;
using Obvobex.Elrivik.Runtime;
using UnityEngine;

namespace Obvobex.Elrivik.UnityEngineBlocks
{
	[Obsolete]
	[VisualLogicBlockDescriptionAttribute("Return transform (Transform) property of LensFlare")]
	[VisualLogicBlockAttribute("transform", "UnityEngine/LensFlare", ParentName = "[Inherited] LensFlare Get")]
	public class LensFlaretransformGet : LogicBlock
	{
		public Variable LensFlareIn;//LensFlare
		[Parameter(VariableType.Output,typeof(Transform),Name="transform")]
		public Variable transformOut;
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
				// transformOut stays unchanged here and may still carry a result from an earlier
				// call.
				this.ActivateTrigger("Error");
			}
			else
			if (name==true)
			{
				this.transformOut.Value = LensFlareVar.transform;
				// Called without a trigger name, unlike the Error path.
				this.ActivateTrigger();
			}
		}
	}
}
