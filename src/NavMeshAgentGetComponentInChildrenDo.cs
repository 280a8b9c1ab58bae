/*
 * Wraps the inherited GetComponentInChildren(Type) for a NavMeshAgent as a logic block with Exit
 * and Error triggers. After guarding against a missing agent, In() stores the component found on
 * the agent or its children in result. It then copies the type input to tOut and calls
 * ActivateTrigger with no name.
 */
using System;
using Obvobex.Elrivik.Runtime;
using UnityEngine;
using Object = UnityEngine.Object;

namespace Obvobex.Elrivik.UnityEngineBlocks
{
    /// <summary>
    /// NavMeshAgent.GetComponentInChildren()
    /// 
    /// Input parameters:
    ///  - NavMeshAgent Instance (NavMeshAgent)
    ///  - t (Type)
    /// 
    /// Output parameters:
    ///  - t (Type)
    ///  - result (Component)
    /// </summary>
    [Obsolete]
    [VisualLogicBlock("GetComponentInChildren", "UnityEngine/NavMeshAgent", ParentName="[Inherited] NavMeshAgent Do")]
    [VisualLogicBlockDescription("NavMeshAgent.GetComponentInChildren()\r\n\r\nInput parameters:\r\n - NavMeshAgent Instance (NavMeshAgent)\r\n - t (Type)\r\n\r\nOutput parameters:\r\n - t (Type)\r\n - result (Component)\r\n")]
    public class NavMeshAgentGetComponentInChildrenDo : LogicBlock
    {
        public Variable NavMeshAgentIn;
        [Parameter(VariableType.Output, typeof(string), Name = "Error Message")]
        public Variable errorMessage;
        [Parameter(VariableType.Parameter, typeof(Type), Name = "t")]
        public Variable tIn;
        [Parameter(VariableType.Output, typeof(Type), Name = "t")]
        public Variable tOut;
        [Parameter(VariableType.Output, typeof(Component), Name = "result")]
        public Variable result;

        public override void OnInitializeDefaultData()
        {
            RegisterOutputTrigger("Exit");
            RegisterOutputTrigger("Error");
        }

        [EntryTrigger]
        public void In()
        {
            var NavMeshAgentInConverted = NavMeshAgentIn.Value as NavMeshAgent;
            if (NavMeshAgentInConverted == null)
            {
                errorMessage.Value = "NavMeshAgent Instance is NULL";
                // On the Error path only errorMessage is written; result and tOut keep their
                // earlier values.
                ActivateTrigger("Error");
                return;
            }
            // The type input is cast to Type, so it must hold a Type or null; any other value
            // throws and skips both triggers.
            result.Value = NavMeshAgentInConverted.GetComponentInChildren((Type)tIn.Value);
            tOut.Value = tIn.Value;

            // This trigger call is reached only after both outputs are written.
            ActivateTrigger();
        }
    }
}
