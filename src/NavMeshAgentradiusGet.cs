/*
 * Reads the radius of the NavMeshAgent on NavMeshAgentIn into radiusOut and fires the default
 * trigger; when that input is empty, holds another type or a destroyed agent, it sets the error
 * message and fires Error.
 */
using Obvobex.Elrivik.Runtime;
using UnityEngine;

namespace Obvobex.Elrivik.UnityEngineBlocks
{
    
	[VisualLogicBlockAttribute("radius", "UnityEngine/NavMeshAgent", ParentName = "NavMeshAgent Get")]
	[VisualLogicBlockDescription("Return radius (Single) property of NavMeshAgent")]
    public class NavMeshAgentradiusGet : LogicBlock
    {
        public Variable NavMeshAgentIn;
        public Variable radiusOut;
        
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
				// The output is written before the trigger fires, so downstream blocks see this
				// radius.
				radiusOut.Value = NavMeshAgentTarget.radius;
				ActivateTrigger();
			} else {
					errorMessage.Value = "NavMeshAgent is NULL";
					ActivateTrigger("Error");
                	return;
				}
        }
    }
}
