/*
 * Copies isPathStale from the agent in NavMeshAgentIn to ispathstaleOut, or sets errorMessage and
 * activates "Error" when the input is not an agent.
 */
using System;
using Obvobex.Elrivik.Runtime;
using UnityEngine;

namespace Obvobex.Elrivik.UnityEngineBlocks {
	[VisualLogicBlockDescriptionAttribute("Return isPathStale (Boolean) property of NavMeshAgent")]
	[VisualLogicBlockAttribute("isPathStale", "UnityEngine/NavMeshAgent", ParentName="NavMeshAgent Get")]
	public class NavMeshAgentisPathStaleGet : LogicBlock {

		public Variable NavMeshAgentIn;
		public Variable ispathstaleOut;


		[Parameter(VariableType.Input, typeof(String), Name="Error Message")]
		public Variable errorMessage;


		public override void OnInitializeDefaultData() {
			RegisterOutputTrigger("Exit");
			RegisterOutputTrigger("Error");
		}


		[EntryTriggerAttribute]
		public void In() {

			// a_trigger stays true, so the else-if below adds no condition beyond the null check.
			bool a_trigger = true;
            
            NavMeshAgent a = NavMeshAgentIn.Value as NavMeshAgent;


			// Because the comparison uses UnityEngine.Object equality, an agent whose object has
			// been destroyed also counts as null here.
			bool a_blockNotNull = (NavMeshAgentIn.Value as NavMeshAgent) != null;
			if(!a_blockNotNull) {
				errorMessage.Value = "NavMeshAgent is NULL";
				ActivateTrigger("Error");
				return;
			}
			else if(a_blockNotNull == a_trigger) {
				// Boxed into the output's Value as a bool.
				ispathstaleOut.Value = a.isPathStale;
				ActivateTrigger();
			}

		} // In

	} // NavMeshAgent.isPathStale.Get

}
