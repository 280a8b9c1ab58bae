/*
 * Reports through isonoffmeshlinkOut whether the NavMeshAgent in NavMeshAgentIn is on an off-mesh
 * link, taking the error path with a message when no agent is given.
 */
using System;
using Obvobex.Elrivik.Runtime;
using UnityEngine;

namespace Obvobex.Elrivik.UnityEngineBlocks {
	[VisualLogicBlockDescriptionAttribute("Return isOnOffMeshLink (Boolean) property of NavMeshAgent")]
	[VisualLogicBlockAttribute("isOnOffMeshLink", "UnityEngine/NavMeshAgent", ParentName="NavMeshAgent Get")]
	public class NavMeshAgentisOnOffMeshLinkGet : LogicBlock {

		public Variable NavMeshAgentIn;
		public Variable isonoffmeshlinkOut;


		[Parameter(VariableType.Input, typeof(String), Name="Error Message")]
		public Variable errorMessage;


		/// <summary>
		/// In refers to "Error" by name; its other way out is the parameterless ActivateTrigger.
		/// </summary>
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
				// On the error path this output is not written, so it keeps whatever it held
				// before.
				isonoffmeshlinkOut.Value = a.isOnOffMeshLink;
				ActivateTrigger();
			}

		} // In

	} // NavMeshAgent.isOnOffMeshLink.Get

}
