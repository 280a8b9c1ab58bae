/*
 * Reads the acceleration of the NavMeshAgent supplied on an input variable and publishes it on an
 * output variable when the entry trigger fires. A missing agent instead fills the error message
 * and fires the Error trigger.
 */
using Obvobex.Elrivik.Runtime;
using UnityEngine;

namespace Obvobex.Elrivik.UnityEngineBlocks
{
    
	[VisualLogicBlockAttribute("acceleration", "UnityEngine/NavMeshAgent", ParentName = "NavMeshAgent Get")]
	[VisualLogicBlockDescription("Return acceleration (Single) property of NavMeshAgent")]
    public class NavMeshAgentaccelerationGet : LogicBlock
    {
        public Variable NavMeshAgentIn;
        public Variable accelerationOut;
        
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
			// The as-cast gives null both when the input is empty and when it holds something
			// other than a NavMeshAgent, so one branch handles both.
			var NavMeshAgentTarget = NavMeshAgentIn.Value as UnityEngine.NavMeshAgent;
			if(NavMeshAgentTarget != null) 
			{
				accelerationOut.Value = NavMeshAgentTarget.acceleration;
				ActivateTrigger();
			} else {
					errorMessage.Value = "NavMeshAgent is NULL";
					ActivateTrigger("Error");
                	return;
				}
        }
    }
}
