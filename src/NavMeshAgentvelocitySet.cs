/*
 * Assigns the Vector3 in velocityIn to the velocity of the agent in NavMeshAgentIn, then passes
 * the same agent on through NavMeshAgentOut; a missing agent takes the error path.
 */
using System;
using Obvobex.Elrivik.Runtime;
using UnityEngine;

namespace Obvobex.Elrivik.UnityEngineBlocks {
	[VisualLogicBlockAttribute("velocity", "UnityEngine/NavMeshAgent", ParentName="NavMeshAgent Set")]
	[VisualLogicBlockDescriptionAttribute("Sets velocity (Vector3) property of NavMeshAgent")]
	public class NavMeshAgentvelocitySet : LogicBlock {

		public Variable NavMeshAgentIn;
		public Variable velocityIn;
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
				// The cast throws if velocityIn is null or holds anything other than a boxed
				// Vector3, before the agent is touched.
				a.velocity = (Vector3)velocityIn.Value;
				// The output refers to the agent object itself, not a copy.
				NavMeshAgentOut.Value = a;
				ActivateTrigger();
			}

		} // In

	} // NavMeshAgent.velocity.Set

}
