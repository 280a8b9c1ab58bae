/*
 * Reports whether a NavMeshAgent traverses off-mesh links automatically by reading its
 * autoTraverseOffMeshLink into autotraverseoffmeshlinkOut; without an agent, errorMessage is set
 * and "Error" fires.
 */
using System;
using Obvobex.Elrivik.Runtime;
using UnityEngine;

namespace Obvobex.Elrivik.UnityEngineBlocks {
	[VisualLogicBlockDescriptionAttribute("Return autoTraverseOffMeshLink (Boolean) property of NavMeshAgent")]
	[VisualLogicBlockAttribute("autoTraverseOffMeshLink", "UnityEngine/NavMeshAgent", ParentName="NavMeshAgent Get")]
	public class NavMeshAgentautoTraverseOffMeshLinkGet : LogicBlock {

		public Variable NavMeshAgentIn;
		public Variable autotraverseoffmeshlinkOut;


		[Parameter(VariableType.Input, typeof(String), Name="Error Message")]
		public Variable errorMessage;


		/// <summary>
		/// Both output triggers are registered here; In names only "Error" and otherwise calls
		/// ActivateTrigger with no argument.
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
				// Returning here keeps the property read below from running on a null agent.
				return;
			}
			else if(a_blockNotNull == a_trigger) {
				autotraverseoffmeshlinkOut.Value = a.autoTraverseOffMeshLink;
				ActivateTrigger();
			}

		} // In

	} // NavMeshAgent.autoTraverseOffMeshLink.Get

}
