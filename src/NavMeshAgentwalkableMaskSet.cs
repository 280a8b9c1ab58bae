/*
 * Assigns the Int32 on walkableMaskIn to the walkableMask of a NavMeshAgent, forwards the agent on
 * NavMeshAgentOut and fires the default trigger; without an agent it writes the error message and
 * fires Error.
 */
using Obvobex.Elrivik.Runtime;
using UnityEngine;

namespace Obvobex.Elrivik.UnityEngineBlocks
{
    
	[VisualLogicBlockAttribute("walkableMask", "UnityEngine/NavMeshAgent", ParentName = "NavMeshAgent Set")]
	[VisualLogicBlockDescription("Sets walkableMask (Int32) property of NavMeshAgent")]
    public class NavMeshAgentwalkableMaskSet : LogicBlock
    {
        public Variable NavMeshAgentIn;
        public Variable walkableMaskIn;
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
				// The mask is cast to Int32 directly, so the input must already hold an int; the
				// value is written as given, with no range check in this block.
				NavMeshAgentTarget.walkableMask = (System.Int32)walkableMaskIn.Value;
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
