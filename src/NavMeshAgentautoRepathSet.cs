/*
 * Writes the Boolean from autoRepathIn onto the NavMeshAgent in NavMeshAgentIn, then passes the
 * same agent on through NavMeshAgentOut; a missing agent sets errorMessage and fires "Error"
 * instead.
 */
using System;
using Obvobex.Elrivik.Runtime;
using UnityEngine;

namespace Obvobex.Elrivik.UnityEngineBlocks {
	[VisualLogicBlockAttribute("autoRepath", "UnityEngine/NavMeshAgent", ParentName="NavMeshAgent Set")]
	[VisualLogicBlockDescriptionAttribute("Sets autoRepath (Boolean) property of NavMeshAgent")]
	public class NavMeshAgentautoRepathSet : LogicBlock {

		public Variable NavMeshAgentIn;
		public Variable autoRepathIn;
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
				// The unboxing cast requires autoRepathIn to hold a boxed Boolean; any other type
				// throws InvalidCastException and null throws NullReferenceException, before the
				// agent changes.
				a.autoRepath = (Boolean)autoRepathIn.Value;
				// NavMeshAgent is a class, so the output holds the same agent object, letting
				// later blocks chain on it.
				NavMeshAgentOut.Value = a;
				ActivateTrigger();
			}

		} // In

	} // NavMeshAgent.autoRepath.Set

}
