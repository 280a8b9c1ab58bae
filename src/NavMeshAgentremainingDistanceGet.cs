/*
 * Reads remainingDistance, a float, from the agent in NavMeshAgentIn into remainingdistanceOut, or
 * records an error message and activates "Error" when no agent is present.
 */
using System;
using Obvobex.Elrivik.Runtime;
using UnityEngine;

namespace Obvobex.Elrivik.UnityEngineBlocks {
	[VisualLogicBlockAttribute("remainingDistance", "UnityEngine/NavMeshAgent", ParentName="NavMeshAgent Get")]
	[VisualLogicBlockDescriptionAttribute("Return remainingDistance (Single) property of NavMeshAgent")]
	public class NavMeshAgentremainingDistanceGet : LogicBlock {

		public Variable NavMeshAgentIn;
		public Variable remainingdistanceOut;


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


			// Non-agent values become null through the as-cast, and destroyed agents compare equal
			// to null, so both take the error branch.
			bool a_blockNotNull = (NavMeshAgentIn.Value as NavMeshAgent) != null;
			if(!a_blockNotNull) {
				errorMessage.Value = "NavMeshAgent is NULL";
				ActivateTrigger("Error");
				return;
			}
			else if(a_blockNotNull == a_trigger) {
				// The float is boxed as a Single, so readers must unbox it as Single.
				remainingdistanceOut.Value = a.remainingDistance;
				ActivateTrigger();
			}

		} // In

	} // NavMeshAgent.remainingDistance.Get

}
