/*
 * Stores the agent's NavMeshPathStatus in pathstatusOut as a boxed enum, or sets errorMessage and
 * triggers "Error" when NavMeshAgentIn lacks an agent.
 */
using System;
using Obvobex.Elrivik.Runtime;
using UnityEngine;

namespace Obvobex.Elrivik.UnityEngineBlocks {
	[VisualLogicBlockDescriptionAttribute("Return pathStatus (NavMeshPathStatus) property of NavMeshAgent")]
	[VisualLogicBlockAttribute("pathStatus", "UnityEngine/NavMeshAgent", ParentName="NavMeshAgent Get")]
	public class NavMeshAgentpathStatusGet : LogicBlock {

		public Variable NavMeshAgentIn;
		public Variable pathstatusOut;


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
			// The guard returns before the property read, so a null agent never reaches it.
			if(!a_blockNotNull) {
				errorMessage.Value = "NavMeshAgent is NULL";
				ActivateTrigger("Error");
				return;
			}
			else if(a_blockNotNull == a_trigger) {
				// The value is captured now; later path updates are not reflected in the output.
				pathstatusOut.Value = a.pathStatus;
				ActivateTrigger();
			}

		} // In

	} // NavMeshAgent.pathStatus.Get

}
