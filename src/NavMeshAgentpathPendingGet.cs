/*
 * Reads the agent's pathPending flag into pathpendingOut, or writes an error message and fires
 * "Error" when NavMeshAgentIn does not hold a NavMeshAgent.
 */
using System;
using Obvobex.Elrivik.Runtime;
using UnityEngine;

namespace Obvobex.Elrivik.UnityEngineBlocks {
	[VisualLogicBlockDescriptionAttribute("Return pathPending (Boolean) property of NavMeshAgent")]
	[VisualLogicBlockAttribute("pathPending", "UnityEngine/NavMeshAgent", ParentName="NavMeshAgent Get")]
	public class NavMeshAgentpathPendingGet : LogicBlock {

		public Variable NavMeshAgentIn;
		public Variable pathpendingOut;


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


			// Null and a value of another type both fail this check and take the branch below.
			bool a_blockNotNull = (NavMeshAgentIn.Value as NavMeshAgent) != null;
			if(!a_blockNotNull) {
				errorMessage.Value = "NavMeshAgent is NULL";
				ActivateTrigger("Error");
				return;
			}
			else if(a_blockNotNull == a_trigger) {
				// Skipped on the error path, leaving pathpendingOut unchanged.
				pathpendingOut.Value = a.pathPending;
				ActivateTrigger();
			}

		} // In

	} // NavMeshAgent.pathPending.Get

}
