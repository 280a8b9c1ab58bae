/*
 * Writes the Boolean from the open input onto the portal and passes the same portal to
 * OcclusionPortalOut, so later blocks can keep working on it; a null portal sets errorMessage and
 * fires Error without reading openIn.
 */
using System;
using Obvobex.Elrivik.Runtime;
using UnityEngine;

namespace Obvobex.Elrivik.UnityEngineBlocks
{
	[VisualLogicBlock("open", ParentName = "OcclusionPortal Set", Path = "UnityEngine/OcclusionPortal")]
	[VisualLogicBlockDescription(@"Sets open (Boolean) property of OcclusionPortal")]

	public class OcclusionPortalopenSet : LogicBlock {
		[Parameter(VariableType.Input, typeof(OcclusionPortal), Name = "OcclusionPortal")]
		public Variable OcclusionPortalIn;

		[Parameter(VariableType.Input, typeof(bool), Name = "open")]
		public Variable openIn;

		[Parameter(VariableType.Output, typeof(OcclusionPortal), Name = "OcclusionPortal")]
		public Variable OcclusionPortalOut;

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
			bool result = OcclusionPortal != null;
			
			if (!result)
			{
				this.errorMessage.Value = "OcclusionPortal is NULL";
				ActivateTrigger("Error");
			}
			else if (result == checkResult)
			{
				// The (bool) cast throws, instead of reaching Error, if openIn holds nothing or a
				// non-Boolean value.
				OcclusionPortal.open = (bool)openIn.Value;
				// Set only after the write succeeds, so the output is left unchanged if the cast
				// above throws.
				this.OcclusionPortalOut.Value = OcclusionPortal;
				ActivateTrigger();
			}
		}
	}
}
