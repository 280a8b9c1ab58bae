/*
 * Assigns a NavMeshPath from pathIn to the input NavMeshAgent, then hands the same agent on
 * through NavMeshAgentOut and fires the default trigger; a missing agent leads to the Error
 * trigger instead.
 */
using Obvobex.Elrivik.Runtime;
using UnityEngine;

namespace Obvobex.Elrivik.UnityEngineBlocks
{
    
	[VisualLogicBlockAttribute("path", "UnityEngine/NavMeshAgent", ParentName = "NavMeshAgent Set")]
	[VisualLogicBlockDescription("Sets path (NavMeshPath) property of NavMeshAgent")]
    public class NavMeshAgentpathSet : LogicBlock
    {
        public Variable NavMeshAgentIn;
        public Variable pathIn;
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
				// The path input is cast to NavMeshPath without a check, so it must hold one; a
				// null input passes this cast unchanged.
				NavMeshAgentTarget.path = (UnityEngine.NavMeshPath)pathIn.Value;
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
