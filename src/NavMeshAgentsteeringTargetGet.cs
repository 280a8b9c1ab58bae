/*
 * Publishes the steeringTarget Vector3 of the agent in NavMeshAgentIn on steeringtargetOut; when
 * there is no agent it sets errorMessage and fires "Error".
 */
using System;
using Obvobex.Elrivik.Runtime;
using UnityEngine;

namespace Obvobex.Elrivik.UnityEngineBlocks {
	[VisualLogicBlockDescriptionAttribute("Return steeringTarget (Vector3) property of NavMeshAgent")]
	[VisualLogicBlockAttribute("steeringTarget", "UnityEngine/NavMeshAgent", ParentName="NavMeshAgent Get")]
	public class NavMeshAgentsteeringTargetGet : LogicBlock {

		public Variable NavMeshAgentIn;
		public Variable steeringtargetOut;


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
				// Set ahead of the trigger so the message is in place when ActivateTrigger runs.
				errorMessage.Value = "NavMeshAgent is NULL";
				ActivateTrigger("Error");
				return;
			}
			else if(a_blockNotNull == a_trigger) {
				// Boxing copies the vector, so the output stays fixed as the agent moves on.
				steeringtargetOut.Value = a.steeringTarget;
				ActivateTrigger();
			}

		} // In

	} // NavMeshAgent.steeringTarget.Get

}
