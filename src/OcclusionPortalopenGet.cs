/*
 * Copies the portal's open flag to the open output and continues through ActivateTrigger(); a null
 * input sets errorMessage and fires Error instead, so openOut keeps its previous value.
 */
using System;
using Obvobex.Elrivik.Runtime;
using UnityEngine;

namespace Obvobex.Elrivik.UnityEngineBlocks
{
	[VisualLogicBlock("open", ParentName = "OcclusionPortal Get", Path = "UnityEngine/OcclusionPortal")]
	[VisualLogicBlockDescription(@"Return open (Boolean) property of OcclusionPortal")]

	public class OcclusionPortalopenGet : LogicBlock {
		[Parameter(VariableType.Input, typeof(OcclusionPortal), Name = "OcclusionPortal")]
		public Variable OcclusionPortalIn;

		[Parameter(VariableType.Output, typeof(bool), Name = "open")]
		public Variable openOut;

		[Parameter(VariableType.Output, typeof(string), Name = "Error Message")]
		public Variable errorMessage;


		public override void OnInitializeDefaultData() {
			RegisterOutputTrigger("Exit");
			RegisterOutputTrigger("Error");
		}
		
		[EntryTrigger]
		public void In() {
			bool checkResult = true;
			var OcclusionPortal = OcclusionPortalIn.Value as OcclusionPortal;
			// Unity overloads != for its objects, so a destroyed portal also counts as null and
			// takes the Error path.
			bool result = OcclusionPortal != null;
			
			if (!result)
			{
				this.errorMessage.Value = "OcclusionPortal is NULL";
				ActivateTrigger("Error");
			}
			else if (result == checkResult)
			{
				// checkResult stays true, so this branch covers every non-null portal.
				this.openOut.Value = OcclusionPortal.open;
				ActivateTrigger();
			}
		}
	}
}
