/*
 * Copies the walkableMask of the input NavMeshAgent, an Int32, onto walkablemaskOut and fires the
 * default trigger, or sets the error message and fires Error when no agent is present.
 */
using Obvobex.Elrivik.Runtime;
using UnityEngine;

namespace Obvobex.Elrivik.UnityEngineBlocks
{
    
	[VisualLogicBlockAttribute("walkableMask", "UnityEngine/NavMeshAgent", ParentName = "NavMeshAgent Get")]
	[VisualLogicBlockDescription("Return walkableMask (Int32) property of NavMeshAgent")]
    public class NavMeshAgentwalkableMaskGet : LogicBlock
    {
        public Variable NavMeshAgentIn;
        public Variable walkablemaskOut;
        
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
			// The as-cast returns null for an empty input or one holding some other type, so both
			// fall to the else branch.
			var NavMeshAgentTarget = NavMeshAgentIn.Value as UnityEngine.NavMeshAgent;
			if(NavMeshAgentTarget != null) 
			{
				walkablemaskOut.Value = NavMeshAgentTarget.walkableMask;
				ActivateTrigger();
			} else {
					errorMessage.Value = "NavMeshAgent is NULL";
					ActivateTrigger("Error");
                	return;
				}
        }
    }
}
