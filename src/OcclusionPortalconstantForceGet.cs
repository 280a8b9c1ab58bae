/*
 * Copies the constantForce reference of an OcclusionPortal onto the constantforceOut output for
 * downstream blocks. In is the single entry point: it checks the input and fires Error with a
 * message on failure. Otherwise it sets the output and then activates the default trigger.
 */
using System;
using Obvobex.Elrivik.Runtime;
using UnityEngine;

namespace Obvobex.Elrivik.UnityEngineBlocks
{
	[Obsolete()]
	[VisualLogicBlockDescription("Return constantForce (ConstantForce) property of OcclusionPortal")]
	[VisualLogicBlockAttribute("constantForce", "UnityEngine/OcclusionPortal", ParentName = "[Inherited] OcclusionPortal Get")]
	public class OcclusionPortalconstantForceGet : LogicBlock
	{

		[Parameter(VariableType.Input, typeof(UnityEngine.OcclusionPortal), Name = "OcclusionPortal")]
		public Variable OcclusionPortalIn;

		[Parameter(VariableType.Output, typeof(UnityEngine.ConstantForce), Name = "constantForce")]
		public Variable constantforceOut;
		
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
            // A plain Component or GameObject wired into this input still fails the cast, since as
            // only succeeds for an actual OcclusionPortal instance.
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
				constantforceOut.Value = OcclusionPortal.constantForce;
				ActivateTrigger();
			}
		}
	}
}
