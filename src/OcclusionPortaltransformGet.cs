/*
 * Reads the transform of the input portal into transformOut and continues through
 * ActivateTrigger(); on a null or destroyed portal it sets errorMessage and fires Error, and
 * transformOut is not written.
 */
using System;
using Obvobex.Elrivik.Runtime;
using UnityEngine;

namespace Obvobex.Elrivik.UnityEngineBlocks
{
	[VisualLogicBlock("transform", ParentName = "[Inherited] OcclusionPortal Get", Path = "UnityEngine/OcclusionPortal")]
	[VisualLogicBlockDescription(@"Return transform (Transform) property of OcclusionPortal")]
	[Obsolete]

	public class OcclusionPortaltransformGet : LogicBlock {
		[Parameter(VariableType.Input, typeof(OcclusionPortal), Name = "OcclusionPortal")]
		public Variable OcclusionPortalIn;

		[Parameter(VariableType.Output, typeof(Transform), Name = "transform")]
		public Variable transformOut;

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
			// Unity's overloaded comparison makes a destroyed portal compare equal to null, so it
			// is reported as NULL.
			bool result = OcclusionPortal != null;
			
			if (!result)
			{
				this.errorMessage.Value = "OcclusionPortal is NULL";
				ActivateTrigger("Error");
			}
			else if (result == checkResult)
			{
				// Reached for every non-null portal, as checkResult is always true.
				this.transformOut.Value = OcclusionPortal.transform;
				ActivateTrigger();
			}
		}
	}
}
