/*
 * Exposes the inherited GetComponents(Type) of a NavMeshAgent as a logic block with Exit and Error
 * triggers. In() checks the agent input first and sends a fixed message through errorMessage and
 * the Error trigger when it is missing. Otherwise it stores the returned component array in
 * result, copies the type input and calls ActivateTrigger with no name.
 */
using System;
using Obvobex.Elrivik.Runtime;
using UnityEngine;
using Object = UnityEngine.Object;

namespace Obvobex.Elrivik.UnityEngineBlocks
{
    /// <summary>
    /// NavMeshAgent.GetComponents()
    /// 
    /// Input parameters:
    ///  - NavMeshAgent Instance (NavMeshAgent)
    ///  - type (Type)
    /// 
    /// Output parameters:
    ///  - type (Type)
    ///  - result (Component[])
    /// </summary>
    [Obsolete]
    [VisualLogicBlock("GetComponents", "UnityEngine/NavMeshAgent", ParentName="[Inherited] NavMeshAgent Do")]
    [VisualLogicBlockDescription("NavMeshAgent.GetComponents()\r\n\r\nInput parameters:\r\n - NavMeshAgent Instance (NavMeshAgent)\r\n - type (Type)\r\n\r\nOutput parameters:\r\n - type (Type)\r\n - result (Component[])\r\n")]
    public class NavMeshAgentGetComponentsDo : LogicBlock
    {
        public Variable NavMeshAgentIn;
        [Parameter(VariableType.Output, typeof(string), Name = "Error Message")]
        public Variable errorMessage;
        [Parameter(VariableType.Parameter, typeof(Type), Name = "type")]
        public Variable typeIn;
        [Parameter(VariableType.Output, typeof(Type), Name = "type")]
        public Variable typeOut;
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
            // A null input, a value of another type and a destroyed agent all end up equal to null
            // here, so they share the Error branch.
            var NavMeshAgentInConverted = NavMeshAgentIn.Value as NavMeshAgent;
            if (NavMeshAgentInConverted == null)
            {
                errorMessage.Value = "NavMeshAgent Instance is NULL";
                ActivateTrigger("Error");
                return;
            }
            // An empty array is stored like any other result; only a missing agent takes the Error
            // path.
            result.Value = NavMeshAgentInConverted.GetComponents((Type)typeIn.Value);
            typeOut.Value = typeIn.Value;

            ActivateTrigger();
        }
    }
}
