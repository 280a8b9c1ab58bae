/*
 * Publishes the OffMeshLinkData currently reported by a NavMeshAgent on currentoffmeshlinkdataOut,
 * or sets errorMessage and fires "Error" when NavMeshAgentIn holds no agent.
 */
using System;
using Obvobex.Elrivik.Runtime;
using UnityEngine;

namespace Obvobex.Elrivik.UnityEngineBlocks {
	[VisualLogicBlockDescriptionAttribute("Return currentOffMeshLinkData (OffMeshLinkData) property of NavMeshAgent")]
	[VisualLogicBlockAttribute("currentOffMeshLinkData", "UnityEngine/NavMeshAgent", ParentName="NavMeshAgent Get")]
	public class NavMeshAgentcurrentOffMeshLinkDataGet : LogicBlock {

		public Variable NavMeshAgentIn;
		public Variable currentoffmeshlinkdataOut;


		[Parameter(VariableType.Input, typeof(String), Name="Error Message")]
		public Variable errorMessage;


		/// <summary>
		/// Registers the two triggers this block can leave by; "Error" is the one In activates by
		/// name.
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
				// OffMeshLinkData is a struct, so the boxed value is a snapshot taken now and does
				// not follow later changes to the agent.
				currentoffmeshlinkdataOut.Value = a.currentOffMeshLinkData;
				ActivateTrigger();
			}

		} // In

	} // NavMeshAgent.currentOffMeshLinkData.Get

}
