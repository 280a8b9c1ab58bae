/*
 * Sets the updateRotation flag of a NavMeshAgent from updateRotationIn, hands the same agent on
 * through NavMeshAgentOut and fires the default trigger; without an agent nothing is changed and
 * Error fires with a message.
 */
using Obvobex.Elrivik.Runtime;
using UnityEngine;

namespace Obvobex.Elrivik.UnityEngineBlocks
{
    
	[VisualLogicBlockAttribute("updateRotation", "UnityEngine/NavMeshAgent", ParentName = "NavMeshAgent Set")]
	[VisualLogicBlockDescription("Sets updateRotation (Boolean) property of NavMeshAgent")]
    public class NavMeshAgentupdateRotationSet : LogicBlock
    {
        public Variable NavMeshAgentIn;
        public Variable updateRotationIn;
        public Variable NavMeshAgentOut;
        
        [Parameter(VariableType.Output, typeof(string), Name="Error Message")]
        public Variable errorMessage;
 
        public override void OnInitializeDefaultData()
        {
            this.RegisterOutputTrigger("Exit");
			this.RegisterOutputTrigger("Error");
        }
        
        [EntryTrigger]
        public void In()
        {
			var NavMeshAgentTarget = NavMeshAgentIn.Value as UnityEngine.NavMeshAgent;
			if(NavMeshAgentTarget != null) 
			{
				// The value is cast to Boolean without a check, so it must already be a bool;
				// NavMeshAgentOut is only written after this succeeds.
				NavMeshAgentTarget.updateRotation = (System.Boolean)updateRotationIn.Value;
				NavMeshAgentOut.Value = NavMeshAgentTarget;
				ActivateTrigger();
			} else {
					errorMessage.Value = "NavMeshAgent is NULL";
					ActivateTrigger("Error");
                	return;
				}
        }
    }
}
