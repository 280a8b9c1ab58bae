/*
 * Writes a new tag onto an OcclusionPortal and passes the same portal on through
 * OcclusionPortalOut for later blocks. In checks the portal first. On failure it sets errorMessage
 * and fires Error without touching the tag; otherwise it assigns the tag, outputs the portal and
 * fires the default trigger.
 */
using System;
using Obvobex.Elrivik.Runtime;
using UnityEngine;

namespace Obvobex.Elrivik.UnityEngineBlocks
{
	[VisualLogicBlockDescription("Sets tag (String) property of OcclusionPortal")]
	[VisualLogicBlockAttribute("tag", "UnityEngine/OcclusionPortal", ParentName = "[Inherited] OcclusionPortal Set")]
	[Obsolete()]
	public class OcclusionPortaltagSet : LogicBlock
	{

		[Parameter(VariableType.Input, typeof(UnityEngine.OcclusionPortal), Name = "OcclusionPortal")]
		public Variable OcclusionPortalIn;

		[Parameter(VariableType.Input, typeof(string), Name = "tag")]
		public Variable tagIn;

		[Parameter(VariableType.Output, typeof(UnityEngine.OcclusionPortal), Name = "OcclusionPortal")]
		public Variable OcclusionPortalOut;
		
		[Parameter(VariableType.Output, typeof(String), Name = "Error Message")]
		public Variable errorMessage;

		public override void OnInitializeDefaultData()
		{
			RegisterOutputTrigger("Exit");
			RegisterOutputTrigger("Error");
		}

		[EntryTrigger]
		public void In()
		{
		    const bool True = true;
            var OcclusionPortal = OcclusionPortalIn.Value as UnityEngine.OcclusionPortal;		    
			var OcclusionPortal_notNull = (OcclusionPortal != null);
			if(!OcclusionPortal_notNull)
			{
				errorMessage.Value = "OcclusionPortal is NULL";
				ActivateTrigger("Error");
				return;
			}
			if(OcclusionPortal_notNull == True)
			{
				// The explicit cast passes null through unchanged. It throws InvalidCastException
				// if tagIn holds a non-string such as an int, and In then leaves without firing
				// any trigger.
				OcclusionPortal.tag = (string)tagIn.Value;
				// The output is the same instance that was just modified, not a copy.
				OcclusionPortalOut.Value = OcclusionPortal;
				ActivateTrigger();
			}
		}
	}
}
