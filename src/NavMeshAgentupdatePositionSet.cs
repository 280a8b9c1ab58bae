/*
 * Writes the Boolean on updatePositionIn to the updatePosition flag of the input NavMeshAgent,
 * passes the agent on through NavMeshAgentOut and fires the default trigger; a missing agent sends
 * control down Error with a message.
 */
using Obvobex.Elrivik.Runtime;
using UnityEngine;

namespace Obvobex.Elrivik.UnityEngineBlocks
{
    
	[VisualLogicBlockAttribute("updatePosition", "UnityEngine/NavMeshAgent", ParentName = "NavMeshAgent Set")]
	[VisualLogicBlockDescription("Sets updatePosition (Boolean) property of NavMeshAgent")]
    public class NavMeshAgentupdatePositionSet : LogicBlock
    {
        public Variable NavMeshAgentIn;
        public Variable updatePositionIn;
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
				// The input is cast straight to Boolean, so it must already hold a bool; a string
				// such as "true" is not parsed here.
				NavMeshAgentTarget.updatePosition = (System.Boolean)updatePositionIn.Value;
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
