/*
 * Obsolete block that exposes the constantForce reference of a LensFlare through constantforceOut.
 * It picks the unnamed success trigger or Error, depending on whether the input resolves to a
 * LensFlare.
 */
using System;
using Obvobex.Elrivik.Runtime;
using UnityEngine;

namespace Obvobex.Elrivik.UnityEngineBlocks
{
	[VisualLogicBlockDescriptionAttribute("Return constantForce (ConstantForce) property of LensFlare")]
	[VisualLogicBlockAttribute("constantForce", "UnityEngine/LensFlare", ParentName = "[Inherited] LensFlare Get")]
	[Obsolete]
	public class LensFlareconstantForceGet : LogicBlock
	{
		public Variable LensFlareIn;//LensFlare
		[Parameter(VariableType.Output,typeof(ConstantForce),Name="constantForce")]
		public Variable constantforceOut;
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
			// Unity overloads != for its objects, so a LensFlare that has been destroyed also
			// fails this test.
			bool name = LensFlareVar!=null;
			if (!name)
			{
				this.errorMessage.Value = "LensFlare is NULL";
				this.ActivateTrigger("Error");
			}
			else
			if (name==true)
			{
				// The returned reference is not checked, so null is passed on as success.
				this.constantforceOut.Value = LensFlareVar.constantForce;
				this.ActivateTrigger();
			}
		}
	}
}
