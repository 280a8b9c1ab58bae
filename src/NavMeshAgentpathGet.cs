/*
 * Exposes the current path of a NavMeshAgent on pathOut so later blocks can use it, firing the
 * default trigger on success and Error, with a message, when the input holds no agent.
 */
using Obvobex.Elrivik.Runtime;
using UnityEngine;

namespace Obvobex.Elrivik.UnityEngineBlocks
{
    
	[VisualLogicBlockAttribute("path", "UnityEngine/NavMeshAgent", ParentName = "NavMeshAgent Get")]
	[VisualLogicBlockDescription("Return path (NavMeshPath) property of NavMeshAgent")]
    public class NavMeshAgentpathGet : LogicBlock
    {
        public Variable NavMeshAgentIn;
        public Variable pathOut;
        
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
				pathOut.Value = NavMeshAgentTarget.path;
				ActivateTrigger();
			} else {
					// The error message is written first, so it is already set when blocks wired
					// to Error run.
					errorMessage.Value = "NavMeshAgent is NULL";
					ActivateTrigger("Error");
                	return;
				}
        }
    }
}
