/*
 * Assigns the float from baseOffsetIn to the baseOffset of the agent in NavMeshAgentIn and hands
 * the agent on through NavMeshAgentOut, falling back to the "Error" trigger when there is no
 * agent.
 */
using System;
using Obvobex.Elrivik.Runtime;
using UnityEngine;

namespace Obvobex.Elrivik.UnityEngineBlocks {
	[VisualLogicBlockAttribute("baseOffset", "UnityEngine/NavMeshAgent", ParentName="NavMeshAgent Set")]
	[VisualLogicBlockDescriptionAttribute("Sets baseOffset (Single) property of NavMeshAgent")]
	public class NavMeshAgentbaseOffsetSet : LogicBlock {

		public Variable NavMeshAgentIn;
		public Variable baseOffsetIn;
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
				// Unboxing needs an exact boxed Single: a boxed double or int, such as 1.0 or 1,
				// throws InvalidCastException rather than converting.
				a.baseOffset = (Single)baseOffsetIn.Value;
				NavMeshAgentOut.Value = a;
				ActivateTrigger();
			}

		} // In

	} // NavMeshAgent.baseOffset.Set

}
