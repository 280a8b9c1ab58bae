/*
 * Returns the updateRotation flag of the NavMeshAgent on its input through updaterotationOut and
 * fires the default trigger; a null, non-agent or destroyed input instead sets the error message
 * and fires Error.
 */
using Obvobex.Elrivik.Runtime;
using UnityEngine;

namespace Obvobex.Elrivik.UnityEngineBlocks
{
    
	[VisualLogicBlockAttribute("updateRotation", "UnityEngine/NavMeshAgent", ParentName = "NavMeshAgent Get")]
	[VisualLogicBlockDescription("Return updateRotation (Boolean) property of NavMeshAgent")]
    public class NavMeshAgentupdateRotationGet : LogicBlock
    {
        public Variable NavMeshAgentIn;
        public Variable updaterotationOut;
        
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
				// The flag is stored on the output before the trigger, so blocks run by that
				// trigger read the current value.
				updaterotationOut.Value = NavMeshAgentTarget.updateRotation;
				ActivateTrigger();
			} else {
					errorMessage.Value = "NavMeshAgent is NULL";
					ActivateTrigger("Error");
                	return;
				}
        }
    }
}
