/*
 * Reads the Single baseOffset of the NavMeshAgent given in NavMeshAgentIn and stores it, boxed, in
 * baseoffsetOut; a missing agent instead produces an error message and the "Error" trigger.
 */
using System;
using Obvobex.Elrivik.Runtime;
using UnityEngine;

namespace Obvobex.Elrivik.UnityEngineBlocks {
	[VisualLogicBlockDescriptionAttribute("Return baseOffset (Single) property of NavMeshAgent")]
	[VisualLogicBlockAttribute("baseOffset", "UnityEngine/NavMeshAgent", ParentName="NavMeshAgent Get")]
	public class NavMeshAgentbaseOffsetGet : LogicBlock {

		public Variable NavMeshAgentIn;
		public Variable baseoffsetOut;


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


			// A value that is not a NavMeshAgent also converts to null here, so the error text
			// reads NULL for a wrong type as well.
			bool a_blockNotNull = (NavMeshAgentIn.Value as NavMeshAgent) != null;
			if(!a_blockNotNull) {
				errorMessage.Value = "NavMeshAgent is NULL";
				ActivateTrigger("Error");
				return;
			}
			else if(a_blockNotNull == a_trigger) {
				baseoffsetOut.Value = a.baseOffset;
				ActivateTrigger();
			}

		} // In

	} // NavMeshAgent.baseOffset.Get

}
