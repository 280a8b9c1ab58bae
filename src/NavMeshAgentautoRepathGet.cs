/*
 * Copies the Boolean autoRepath of the NavMeshAgent held in NavMeshAgentIn into autorepathOut, or
 * writes an error message and fires "Error" when no agent is available.
 */
using System;
using Obvobex.Elrivik.Runtime;
using UnityEngine;

namespace Obvobex.Elrivik.UnityEngineBlocks {
	[VisualLogicBlockDescriptionAttribute("Return autoRepath (Boolean) property of NavMeshAgent")]
	[VisualLogicBlockAttribute("autoRepath", "UnityEngine/NavMeshAgent", ParentName="NavMeshAgent Get")]
	public class NavMeshAgentautoRepathGet : LogicBlock {

		public Variable NavMeshAgentIn;
		public Variable autorepathOut;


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


			// The as-cast also yields null for a value of another type, so a non-agent input takes
			// the error branch too.
			bool a_blockNotNull = (NavMeshAgentIn.Value as NavMeshAgent) != null;
			if(!a_blockNotNull) {
				errorMessage.Value = "NavMeshAgent is NULL";
				ActivateTrigger("Error");
				return;
			}
			else if(a_blockNotNull == a_trigger) {
				// Since a_trigger is always true, this branch runs for every non-null agent; on
				// the error path autorepathOut keeps its earlier value.
				autorepathOut.Value = a.autoRepath;
				ActivateTrigger();
			}

		} // In

	} // NavMeshAgent.autoRepath.Get

}
