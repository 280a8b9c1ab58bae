/*
 * Sets the speed of the NavMeshAgent from speedIn, outputs that same agent on NavMeshAgentOut and
 * fires the default trigger; when no agent arrives the agent is left untouched and Error fires
 * with a message.
 */
using Obvobex.Elrivik.Runtime;
using UnityEngine;

namespace Obvobex.Elrivik.UnityEngineBlocks
{
    
	[VisualLogicBlockAttribute("speed", "UnityEngine/NavMeshAgent", ParentName = "NavMeshAgent Set")]
	[VisualLogicBlockDescription("Sets speed (Single) property of NavMeshAgent")]
    public class NavMeshAgentspeedSet : LogicBlock
    {
        public Variable NavMeshAgentIn;
        public Variable speedIn;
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
				// speedIn must hold a Single, since it is cast directly; the agent reaches
				// NavMeshAgentOut only after this assignment.
				NavMeshAgentTarget.speed = (System.Single)speedIn.Value;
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
