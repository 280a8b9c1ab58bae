/*
 * Reads the agent's hasPath flag into haspathOut when NavMeshAgentIn holds a NavMeshAgent;
 * otherwise it records an error message and fires "Error".
 */
using System;
using Obvobex.Elrivik.Runtime;
using UnityEngine;

namespace Obvobex.Elrivik.UnityEngineBlocks {
	[VisualLogicBlockDescriptionAttribute("Return hasPath (Boolean) property of NavMeshAgent")]
	[VisualLogicBlockAttribute("hasPath", "UnityEngine/NavMeshAgent", ParentName="NavMeshAgent Get")]
	public class NavMeshAgenthasPathGet : LogicBlock {

		public Variable NavMeshAgentIn;
		public Variable haspathOut;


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
			// Both null and values of other types land here, and the early return skips the
			// property read.
			if(!a_blockNotNull) {
				errorMessage.Value = "NavMeshAgent is NULL";
				ActivateTrigger("Error");
				return;
			}
			else if(a_blockNotNull == a_trigger) {
				// The output is written first, so it is already set when ActivateTrigger runs.
				haspathOut.Value = a.hasPath;
				ActivateTrigger();
			}

		} // In

	} // NavMeshAgent.hasPath.Get

}
