/*
 * Publishes the pathEndPosition of the agent held in NavMeshAgentIn on pathendpositionOut, or
 * reports a null agent through errorMessage and the "Error" trigger.
 */
using System;
using Obvobex.Elrivik.Runtime;
using UnityEngine;

namespace Obvobex.Elrivik.UnityEngineBlocks {
	[VisualLogicBlockDescriptionAttribute("Return pathEndPosition (Vector3) property of NavMeshAgent")]
	[VisualLogicBlockAttribute("pathEndPosition", "UnityEngine/NavMeshAgent", ParentName="NavMeshAgent Get")]
	public class NavMeshAgentpathEndPositionGet : LogicBlock {

		public Variable NavMeshAgentIn;
		public Variable pathendpositionOut;


		[Parameter(VariableType.Input, typeof(String), Name="Error Message")]
		public Variable errorMessage;


		/// <summary>
		/// Registers "Exit" and "Error"; In uses "Error" for a missing agent.
		/// </summary>
		public override void OnInitializeDefaultData() {
			RegisterOutputTrigger("Exit");
			RegisterOutputTrigger("Error");
		}


		[EntryTriggerAttribute]
		public void In() {

			bool a_trigger = true;
            
            NavMeshAgent a = NavMeshAgentIn.Value as NavMeshAgent;


			// A destroyed agent fails this test too, because the comparison uses
			// UnityEngine.Object equality.
			bool a_blockNotNull = (NavMeshAgentIn.Value as NavMeshAgent) != null;
			if(!a_blockNotNull) {
				errorMessage.Value = "NavMeshAgent is NULL";
				ActivateTrigger("Error");
				return;
			}
			else if(a_blockNotNull == a_trigger) {
				// Boxing copies the Vector3, so the output does not follow later path changes.
				pathendpositionOut.Value = a.pathEndPosition;
				ActivateTrigger();
			}

		} // In

	} // NavMeshAgent.pathEndPosition.Get

}
