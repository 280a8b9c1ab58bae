/*
 * Sets the height of a NavMeshAgent from heightIn, an input parameter declared as float, then
 * forwards the agent on NavMeshAgentOut for chaining and fires the default trigger.
 */
using Obvobex.Elrivik.Runtime;
using UnityEngine;

namespace Obvobex.Elrivik.UnityEngineBlocks
{
    
	[VisualLogicBlockAttribute("height", "UnityEngine/NavMeshAgent", ParentName = "NavMeshAgent Set")]
	[VisualLogicBlockDescription("Sets height (Single) property of NavMeshAgent")]
    public class NavMeshAgentheightSet : LogicBlock
    {
        public Variable NavMeshAgentIn;
        [Parameter(VariableType.Input, typeof(float), Name="height")]
        public Variable heightIn;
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
				// The float input is cast directly, so it must hold a Single; the agent is written
				// to the output only after this assignment succeeds.
				NavMeshAgentTarget.height = (System.Single)heightIn.Value;
				NavMeshAgentOut.Value = NavMeshAgentTarget;
				ActivateTrigger();
			} else {
					// On this path only the message output is written; the agent and
					// NavMeshAgentOut are left as they were.
					errorMessage.Value = "NavMeshAgent is NULL";
					ActivateTrigger("Error");
                	return;
				}
        }
    }
}
