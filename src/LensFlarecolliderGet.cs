/*
 * Reads the collider reference next to a LensFlare and outputs it, with an Error trigger and
 * message for a null input. The type is marked Obsolete, so referencing it raises compiler
 * warnings.
 */
using System;
using Obvobex.Elrivik.Runtime;
using UnityEngine;

namespace Obvobex.Elrivik.UnityEngineBlocks
{
	[VisualLogicBlockDescriptionAttribute("Return collider (Collider) property of LensFlare")]
	[Obsolete]
	[VisualLogicBlockAttribute("collider", "UnityEngine/LensFlare", ParentName = "[Inherited] LensFlare Get")]
	public class LensFlarecolliderGet : LogicBlock
	{
		public Variable LensFlareIn;//LensFlare
		[Parameter(VariableType.Output,typeof(Collider),Name="collider")]
		public Variable colliderOut;
		[Parameter(VariableType.Output,typeof(string),Name="Error Message")]
		public Variable errorMessage;
		/// <summary>
		/// "Error" here must match the name passed to ActivateTrigger in In.
		/// </summary>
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
				this.colliderOut.Value = LensFlareVar.collider;
				this.ActivateTrigger();
			}
		}
	}
}
