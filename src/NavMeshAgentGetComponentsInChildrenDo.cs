/*
 * Runs the inherited GetComponentsInChildren(Type) on a NavMeshAgent inside a logic block with
 * Exit and Error triggers. In() guards the agent input, then writes the array of matching
 * components from the agent and its children to result. It copies the type input to tOut and calls
 * ActivateTrigger with no name.
 */
using System;
using Obvobex.Elrivik.Runtime;
using UnityEngine;
using Object = UnityEngine.Object;

namespace Obvobex.Elrivik.UnityEngineBlocks
{
    /// <summary>
    /// NavMeshAgent.GetComponentsInChildren()
    /// 
    /// Input parameters:
    ///  - NavMeshAgent Instance (NavMeshAgent)
    ///  - t (Type)
    /// 
    /// Output parameters:
    ///  - t (Type)
    ///  - result (Component[])
    /// </summary>
    [Obsolete]
    [VisualLogicBlock("GetComponentsInChildren", "UnityEngine/NavMeshAgent", ParentName="[Inherited] NavMeshAgent Do")]
    [VisualLogicBlockDescription("NavMeshAgent.GetComponentsInChildren()\r\n\r\nInput parameters:\r\n - NavMeshAgent Instance (NavMeshAgent)\r\n - t (Type)\r\n\r\nOutput parameters:\r\n - t (Type)\r\n - result (Component[])\r\n")]
    public class NavMeshAgentGetComponentsInChildrenDo : LogicBlock
    {
        public Variable NavMeshAgentIn;
        [Parameter(VariableType.Output, typeof(string), Name = "Error Message")]
        public Variable errorMessage;
        [Parameter(VariableType.Parameter, typeof(Type), Name = "t")]
        public Variable tIn;
        [Parameter(VariableType.Output, typeof(Type), Name = "t")]
        public Variable tOut;
        [Parameter(VariableType.Output, typeof(Component[]), Name = "result")]
        public Variable result;

        public override void OnInitializeDefaultData()
        {
            RegisterOutputTrigger("Exit");
            RegisterOutputTrigger("Error");
        }

        [EntryTrigger]
        public void In()
        {
            // The as cast never throws: a wrong type or null becomes null, and the Unity equality
            // check below also counts a destroyed agent as null.
            var NavMeshAgentInConverted = NavMeshAgentIn.Value as NavMeshAgent;
            if (NavMeshAgentInConverted == null)
            {
                errorMessage.Value = "NavMeshAgent Instance is NULL";
                ActivateTrigger("Error");
                return;
            }
            // Unlike the agent, the type input is cast directly, so a non-Type value throws here
            // and no trigger fires.
            result.Value = NavMeshAgentInConverted.GetComponentsInChildren((Type)tIn.Value);
            tOut.Value = tIn.Value;

            ActivateTrigger();
        }
    }
}
