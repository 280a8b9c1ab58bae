/*
 * Publishes the speed of the input NavMeshAgent on speedOut and fires the default trigger, or
 * writes "NavMeshAgent is NULL" to the error message and fires Error if no agent is present.
 */
using Obvobex.Elrivik.Runtime;
using UnityEngine;

namespace Obvobex.Elrivik.UnityEngineBlocks
{
    
	[VisualLogicBlockAttribute("speed", "UnityEngine/NavMeshAgent", ParentName = "NavMeshAgent Get")]
	[VisualLogicBlockDescription("Return speed (Single) property of NavMeshAgent")]
    public class NavMeshAgentspeedGet : LogicBlock
    {
        public Variable NavMeshAgentIn;
        public Variable speedOut;
        
        [Parameter(VariableType.Output, typeof(string), Name="Error Message")]
        public Variable errorMessage;
 
        public override void OnInitializeDefaultData()
        {
            // Exit and Error are both registered as output triggers during default-data
            // initialization, which gives this block its two outgoing paths.
            this.RegisterOutputTrigger("Exit");
			this.RegisterOutputTrigger("Error");
        }
        
        [EntryTrigger]
        public void In()
        {
			var NavMeshAgentTarget = NavMeshAgentIn.Value as UnityEngine.NavMeshAgent;
			if(NavMeshAgentTarget != null) 
			{
				speedOut.Value = NavMeshAgentTarget.speed;
				ActivateTrigger();
			} else {
					errorMessage.Value = "NavMeshAgent is NULL";
					ActivateTrigger("Error");
                	return;
				}
        }
    }
}
