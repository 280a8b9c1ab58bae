/*
 * Assigns angularSpeedIn to the angularSpeed of the agent on NavMeshAgentIn, echoes that agent on
 * NavMeshAgentOut and fires the default trigger; a null or non-agent input leaves every output but
 * the error message untouched.
 */
using Obvobex.Elrivik.Runtime;
using UnityEngine;

namespace Obvobex.Elrivik.UnityEngineBlocks
{
    
	[VisualLogicBlockAttribute("angularSpeed", "UnityEngine/NavMeshAgent", ParentName = "NavMeshAgent Set")]
	[VisualLogicBlockDescription("Sets angularSpeed (Single) property of NavMeshAgent")]
    public class NavMeshAgentangularSpeedSet : LogicBlock
    {
        public Variable NavMeshAgentIn;
        public Variable angularSpeedIn;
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
				// The Error branch covers only a missing agent; the angular speed value is cast
				// without a check, so it must already be a Single.
				NavMeshAgentTarget.angularSpeed = (System.Single)angularSpeedIn.Value;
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
