/*
 * Obsolete block that reads the camera reference from a LensFlare into cameraOut and fires the
 * success trigger. Otherwise it reports "LensFlare is NULL" through Error.
 */
using System;
using Obvobex.Elrivik.Runtime;
using UnityEngine;

namespace Obvobex.Elrivik.UnityEngineBlocks
{
	[VisualLogicBlockDescriptionAttribute("Return camera (Camera) property of LensFlare")]
	[Obsolete]
	[VisualLogicBlockAttribute("camera", "UnityEngine/LensFlare", ParentName = "[Inherited] LensFlare Get")]
	public class LensFlarecameraGet : LogicBlock
	{
		public Variable LensFlareIn;//LensFlare
		public Variable cameraOut;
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
			// An input that is not a LensFlare is treated like a missing one, because the as cast
			// yields null.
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
				// Only the LensFlare is checked, so whatever this property returns, null included,
				// is passed on as success.
				this.cameraOut.Value = LensFlareVar.camera;
				this.ActivateTrigger();
			}
		}
	}
}
