/*
 * Returns the height of a NavMeshAgent through heightOut, declared as a float output parameter,
 * and fires the default trigger; without an agent it reports "NavMeshAgent is NULL" on the error
 * message and fires Error instead.
 */
using Obvobex.Elrivik.Runtime;
using UnityEngine;

namespace Obvobex.Elrivik.UnityEngineBlocks
{
    
	[VisualLogicBlockAttribute("height", "UnityEngine/NavMeshAgent", ParentName = "NavMeshAgent Get")]
	[VisualLogicBlockDescription("Return height (Single) property of NavMeshAgent")]
    public class NavMeshAgentheightGet : LogicBlock
    {
        public Variable NavMeshAgentIn;
        [Parameter(VariableType.Output, typeof(float), Name="height")]
        public Variable heightOut;
        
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
			// A destroyed agent also fails this test, since Unity overloads equality for its
			// objects.
			if(NavMeshAgentTarget != null) 
			{
				heightOut.Value = NavMeshAgentTarget.height;
				ActivateTrigger();
			} else {
					errorMessage.Value = "NavMeshAgent is NULL";
					ActivateTrigger("Error");
                	return;
				}
        }
    }
}
