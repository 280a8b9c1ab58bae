/*
 * Changes the radius of a NavMeshAgent to the Single on radiusIn and forwards the agent through
 * NavMeshAgentOut, letting several Set blocks be chained on one agent; without an agent only the
 * error message is written.
 */
using Obvobex.Elrivik.Runtime;
using UnityEngine;

namespace Obvobex.Elrivik.UnityEngineBlocks
{
    
	[VisualLogicBlockAttribute("radius", "UnityEngine/NavMeshAgent", ParentName = "NavMeshAgent Set")]
	[VisualLogicBlockDescription("Sets radius (Single) property of NavMeshAgent")]
    public class NavMeshAgentradiusSet : LogicBlock
    {
        public Variable NavMeshAgentIn;
        public Variable radiusIn;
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
				// If this cast fails, the exception leaves In before either trigger fires, since
				// the Error branch only covers a missing agent.
				NavMeshAgentTarget.radius = (System.Single)radiusIn.Value;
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
