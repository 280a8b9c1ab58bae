/*
 * Writes the Vector3 from nextPositionIn into nextPosition of the agent in NavMeshAgentIn and
 * forwards the agent through NavMeshAgentOut; with no agent, errorMessage gets a message and
 * "Error" fires.
 */
using System;
using Obvobex.Elrivik.Runtime;
using UnityEngine;

namespace Obvobex.Elrivik.UnityEngineBlocks {
	[VisualLogicBlockAttribute("nextPosition", "UnityEngine/NavMeshAgent", ParentName="NavMeshAgent Set")]
	[VisualLogicBlockDescriptionAttribute("Sets nextPosition (Vector3) property of NavMeshAgent")]
	public class NavMeshAgentnextPositionSet : LogicBlock {

		public Variable NavMeshAgentIn;
		public Variable nextPositionIn;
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
				errorMessage.Value = "NavMeshAgent is NULL";
				ActivateTrigger("Error");
				return;
			}
			else if(a_blockNotNull == a_trigger) {
				// nextPositionIn must hold a boxed Vector3; null or another type makes the cast
				// throw, so the agent and NavMeshAgentOut are left as they were.
				a.nextPosition = (Vector3)nextPositionIn.Value;
				NavMeshAgentOut.Value = a;
				ActivateTrigger();
			}

		} // In

	} // NavMeshAgent.nextPosition.Set

}
