/*
 * Copies the obstacleAvoidanceType enum value of the input NavMeshAgent into
 * obstacleavoidancetypeOut and fires the default trigger, or sets the error message and fires
 * Error when no agent is supplied.
 */
using Obvobex.Elrivik.Runtime;
using UnityEngine;

namespace Obvobex.Elrivik.UnityEngineBlocks
{
    
	[VisualLogicBlockAttribute("obstacleAvoidanceType", "UnityEngine/NavMeshAgent", ParentName = "NavMeshAgent Get")]
	[VisualLogicBlockDescription("Return obstacleAvoidanceType (ObstacleAvoidanceType) property of NavMeshAgent")]
    public class NavMeshAgentobstacleAvoidanceTypeGet : LogicBlock
    {
        public Variable NavMeshAgentIn;
        public Variable obstacleavoidancetypeOut;
        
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
			// Both a null input and an input holding another type reach the else branch, because
			// the as-cast yields null for either.
			var NavMeshAgentTarget = NavMeshAgentIn.Value as UnityEngine.NavMeshAgent;
			if(NavMeshAgentTarget != null) 
			{
				obstacleavoidancetypeOut.Value = NavMeshAgentTarget.obstacleAvoidanceType;
				ActivateTrigger();
			} else {
					errorMessage.Value = "NavMeshAgent is NULL";
					ActivateTrigger("Error");
                	return;
				}
        }
    }
}
