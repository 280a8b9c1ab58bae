/*
 * Captures the desiredVelocity Vector3 of the agent in NavMeshAgentIn into desiredvelocityOut, or
 * reports the missing agent through errorMessage and the "Error" trigger.
 */
using System;
using Obvobex.Elrivik.Runtime;
using UnityEngine;

namespace Obvobex.Elrivik.UnityEngineBlocks {
	[VisualLogicBlockDescriptionAttribute("Return desiredVelocity (Vector3) property of NavMeshAgent")]
	[VisualLogicBlockAttribute("desiredVelocity", "UnityEngine/NavMeshAgent", ParentName="NavMeshAgent Get")]
	public class NavMeshAgentdesiredVelocityGet : LogicBlock {

		public Variable NavMeshAgentIn;
		public Variable desiredvelocityOut;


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


			// Tests the same cast as a above; a non-agent value fails it just like null.
			bool a_blockNotNull = (NavMeshAgentIn.Value as NavMeshAgent) != null;
			if(!a_blockNotNull) {
				errorMessage.Value = "NavMeshAgent is NULL";
				ActivateTrigger("Error");
				return;
			}
			else if(a_blockNotNull == a_trigger) {
				// Vector3 is a value type, so the output holds a copy that stays fixed after this
				// call.
				desiredvelocityOut.Value = a.desiredVelocity;
				ActivateTrigger();
			}

		} // In

	} // NavMeshAgent.desiredVelocity.Get

}
