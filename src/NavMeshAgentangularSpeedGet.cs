/*
 * Fetches angularSpeed from the NavMeshAgent on its input and stores it in angularspeedOut before
 * firing the default trigger, so anything reading the output after that trigger sees the new
 * value.
 */
using Obvobex.Elrivik.Runtime;
using UnityEngine;

namespace Obvobex.Elrivik.UnityEngineBlocks
{
    
	[VisualLogicBlockAttribute("angularSpeed", "UnityEngine/NavMeshAgent", ParentName = "NavMeshAgent Get")]
	[VisualLogicBlockDescription("Return angularSpeed (Single) property of NavMeshAgent")]
    public class NavMeshAgentangularSpeedGet : LogicBlock
    {
        public Variable NavMeshAgentIn;
        public Variable angularspeedOut;
        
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
			// Because the variable is typed NavMeshAgent, Unity's overloaded comparison applies
			// and a destroyed agent also counts as null.
			if(NavMeshAgentTarget != null) 
			{
				angularspeedOut.Value = NavMeshAgentTarget.angularSpeed;
				ActivateTrigger();
			} else {
					// The message is set before Error fires so handlers on that trigger can read
					// it.
					errorMessage.Value = "NavMeshAgent is NULL";
					ActivateTrigger("Error");
                	return;
				}
        }
    }
}
