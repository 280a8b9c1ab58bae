/*
 * Calls the inherited GetComponentsInChildren overload that takes an includeInactive flag on a
 * NavMeshAgent, as a logic block with Exit and Error triggers. In() checks the agent input first
 * and reports a missing one through errorMessage and the Error trigger. Otherwise it passes the
 * type and flag to Unity and stores the component array in result. It then copies both inputs to
 * their outputs and calls ActivateTrigger with no name.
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
    ///  - includeInactive (Boolean)
    /// 
    /// Output parameters:
    ///  - t (Type)
    ///  - includeInactive (Boolean)
    ///  - result (Component[])
    /// </summary>
    [Obsolete]
    [VisualLogicBlock("GetComponentsInChildren", "UnityEngine/NavMeshAgent", ParentName="[Inherited] NavMeshAgent Do")]
    [VisualLogicBlockDescription("NavMeshAgent.GetComponentsInChildren()\r\n\r\nInput parameters:\r\n - NavMeshAgent Instance (NavMeshAgent)\r\n - t (Type)\r\n - includeInactive (Boolean)\r\n\r\nOutput parameters:\r\n - t (Type)\r\n - includeInactive (Boolean)\r\n - result (Component[])\r\n")]
    public class NavMeshAgentGetComponentsInChildrenDo1 : LogicBlock
    {
        public Variable NavMeshAgentIn;
        [Parameter(VariableType.Output, typeof(string), Name = "Error Message")]
        public Variable errorMessage;
        [Parameter(VariableType.Parameter, typeof(Type), Name = "t")]
        public Variable tIn;
        [Parameter(VariableType.Output, typeof(Type), Name = "t")]
        public Variable tOut;
        [Parameter(VariableType.Parameter, typeof(bool), Name = "includeInactive")]
        public Variable includeInactiveIn;
        [Parameter(VariableType.Output, typeof(bool), Name = "includeInactive")]
        public Variable includeInactiveOut;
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
            // A null value, a non-agent value and a destroyed agent all compare equal to null
            // here, so each takes the Error path.
            var NavMeshAgentInConverted = NavMeshAgentIn.Value as NavMeshAgent;
            if (NavMeshAgentInConverted == null)
            {
                errorMessage.Value = "NavMeshAgent Instance is NULL";
                ActivateTrigger("Error");
                return;
            }
            // The flag is unboxed with a bool cast, so the input must hold a boxed bool. Null or
            // any other type throws before any output is written.
            result.Value = NavMeshAgentInConverted.GetComponentsInChildren((Type)tIn.Value, (bool)includeInactiveIn.Value);
            tOut.Value = tIn.Value;
            includeInactiveOut.Value = includeInactiveIn.Value;

            ActivateTrigger();
        }
    }
}
