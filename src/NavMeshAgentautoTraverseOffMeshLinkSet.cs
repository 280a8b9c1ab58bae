/*
 * Sets autoTraverseOffMeshLink on the agent from NavMeshAgentIn to the Boolean in
 * autoTraverseOffMeshLinkIn and forwards that agent on NavMeshAgentOut; a null or non-agent input
 * leads to the "Error" trigger with a message.
 */
using System;
using Obvobex.Elrivik.Runtime;
using UnityEngine;

namespace Obvobex.Elrivik.UnityEngineBlocks {
	[VisualLogicBlockAttribute("autoTraverseOffMeshLink", "UnityEngine/NavMeshAgent", ParentName="NavMeshAgent Set")]
	[VisualLogicBlockDescriptionAttribute("Sets autoTraverseOffMeshLink (Boolean) property of NavMeshAgent")]
	public class NavMeshAgentautoTraverseOffMeshLinkSet : LogicBlock {

		public Variable NavMeshAgentIn;
		public Variable autoTraverseOffMeshLinkIn;
		public Variable NavMeshAgentOut;


		[Parameter(VariableType.Input, typeof(String), Name="Error Message")]
		public Variable errorMessage;


		public override void OnInitializeDefaultData() {
			RegisterOutputTrigger("Exit");
			RegisterOutputTrigger("Error");
		}


		[EntryTriggerAttribute]
		public void In() {

			bool a_trigger = true;
            
            NavMeshAgent a = NavMeshAgentIn.Value as NavMeshAgent;


			bool a_blockNotNull = (NavMeshAgentIn.Value as NavMeshAgent) != null;
			if(!a_blockNotNull) {
				// The message is stored before ActivateTrigger so it is already in place when that
				// call runs.
				errorMessage.Value = "NavMeshAgent is NULL";
				ActivateTrigger("Error");
				return;
			}
			else if(a_blockNotNull == a_trigger) {
				// The input must hold a boxed Boolean; otherwise the cast throws and neither the
				// output nor any trigger is set.
				a.autoTraverseOffMeshLink = (Boolean)autoTraverseOffMeshLinkIn.Value;
				NavMeshAgentOut.Value = a;
				ActivateTrigger();
			}

		} // In

	} // NavMeshAgent.autoTraverseOffMeshLink.Set

}
