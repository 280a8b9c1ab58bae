/*
 * Writes a Single from one input variable into the acceleration of a NavMeshAgent taken from
 * another, then passes the same agent on to its output so later blocks can keep working with it.
 * Without an agent, nothing is changed and the Error path runs.
 */
using Obvobex.Elrivik.Runtime;
using UnityEngine;

namespace Obvobex.Elrivik.UnityEngineBlocks
{
    
	[VisualLogicBlockAttribute("acceleration", "UnityEngine/NavMeshAgent", ParentName = "NavMeshAgent Set")]
	[VisualLogicBlockDescription("Sets acceleration (Single) property of NavMeshAgent")]
    public class NavMeshAgentaccelerationSet : LogicBlock
    {
        public Variable NavMeshAgentIn;
        public Variable accelerationIn;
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
				// The input is cast straight to Single with no check, so the wired value must
				// already hold a Single.
				NavMeshAgentTarget.acceleration = (System.Single)accelerationIn.Value;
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
