/*
 * Reads the agent's nextPosition Vector3 into nextpositionOut when NavMeshAgentIn holds a
 * NavMeshAgent, and otherwise fills errorMessage and fires "Error".
 */
using System;
using Obvobex.Elrivik.Runtime;
using UnityEngine;

namespace Obvobex.Elrivik.UnityEngineBlocks {
	[VisualLogicBlockDescriptionAttribute("Return nextPosition (Vector3) property of NavMeshAgent")]
	[VisualLogicBlockAttribute("nextPosition", "UnityEngine/NavMeshAgent", ParentName="NavMeshAgent Get")]
	public class NavMeshAgentnextPositionGet : LogicBlock {

		public Variable NavMeshAgentIn;
		public Variable nextpositionOut;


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


			// The comparison goes through UnityEngine.Object equality, so a destroyed agent is
			// treated like null and sent to the error branch.
			bool a_blockNotNull = (NavMeshAgentIn.Value as NavMeshAgent) != null;
			if(!a_blockNotNull) {
				errorMessage.Value = "NavMeshAgent is NULL";
				ActivateTrigger("Error");
				return;
			}
			else if(a_blockNotNull == a_trigger) {
				// The Vector3 is copied when boxed, so later movement does not change the output.
				nextpositionOut.Value = a.nextPosition;
				ActivateTrigger();
			}

		} // In

	} // NavMeshAgent.nextPosition.Get

}
