/*
 * Obsolete getter that outputs the rigidbody reference of a LensFlare on rigidbodyOut and fires
 * the success trigger. A null or non-LensFlare input sets errorMessage and fires Error.
 */
using System;
using Obvobex.Elrivik.Runtime;
using UnityEngine;

namespace Obvobex.Elrivik.UnityEngineBlocks
{
	[VisualLogicBlockDescriptionAttribute("Return rigidbody (Rigidbody) property of LensFlare")]
	[Obsolete]
	[VisualLogicBlockAttribute("rigidbody", "UnityEngine/LensFlare", ParentName = "[Inherited] LensFlare Get")]
	public class LensFlarerigidbodyGet : LogicBlock
	{
		public Variable LensFlareIn;//LensFlare
		[Parameter(VariableType.Output,typeof(Rigidbody),Name="rigidbody")]
		public Variable rigidbodyOut;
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
			// as returns null rather than throwing for a value of another type, so bad wiring is
			// reported through Error instead of an exception.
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
				this.rigidbodyOut.Value = LensFlareVar.rigidbody;
				this.ActivateTrigger();
			}
		}
	}
}
