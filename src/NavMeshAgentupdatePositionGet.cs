/*
 * Reads the updatePosition flag of a NavMeshAgent into updatepositionOut and fires the default
 * trigger; if NavMeshAgentIn holds no agent, the error message is set and Error fires instead.
 */
using Obvobex.Elrivik.Runtime;
using UnityEngine;

namespace Obvobex.Elrivik.UnityEngineBlocks
{
    
	[VisualLogicBlockAttribute("updatePosition", "UnityEngine/NavMeshAgent", ParentName = "NavMeshAgent Get")]
	[VisualLogicBlockDescription("Return updatePosition (Boolean) property of NavMeshAgent")]
    public class NavMeshAgentupdatePositionGet : LogicBlock
    {
        public Variable NavMeshAgentIn;
        public Variable updatepositionOut;
        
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
			// The check uses Unity's overloaded comparison, so a destroyed agent goes to the error
			// branch too.
			if(NavMeshAgentTarget != null) 
			{
				updatepositionOut.Value = NavMeshAgentTarget.updatePosition;
				ActivateTrigger();
			} else {
					// Error handlers see this message because it is set before the trigger.
					errorMessage.Value = "NavMeshAgent is NULL";
					ActivateTrigger("Error");
                	return;
				}
        }
    }
}
