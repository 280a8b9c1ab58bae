/*
 * Calls the inherited GetComponent with a Type on a NavMeshAgent, as a logic block with Exit and
 * Error triggers. In() first checks the agent input and reports a missing one through errorMessage
 * and the Error trigger. Otherwise it stores the looked-up component and copies the type input. It
 * then calls ActivateTrigger with no name.
 */
using System;
using Obvobex.Elrivik.Runtime;
using UnityEngine;
using Object = UnityEngine.Object;

namespace Obvobex.Elrivik.UnityEngineBlocks
{
    /// <summary>
    /// NavMeshAgent.GetComponent()
    /// 
    /// Input parameters:
    ///  - NavMeshAgent Instance (NavMeshAgent)
    ///  - type (Type)
    /// 
    /// Output parameters:
    ///  - type (Type)
    ///  - result (Component)
    /// </summary>
    [Obsolete]
    [VisualLogicBlock("GetComponent", "UnityEngine/NavMeshAgent", ParentName="[Inherited] NavMeshAgent Do")]
    [VisualLogicBlockDescription("NavMeshAgent.GetComponent()\r\n\r\nInput parameters:\r\n - NavMeshAgent Instance (NavMeshAgent)\r\n - type (Type)\r\n\r\nOutput parameters:\r\n - type (Type)\r\n - result (Component)\r\n")]
    public class NavMeshAgentGetComponentDo : LogicBlock
    {
        public Variable NavMeshAgentIn;
        [Parameter(VariableType.Output, typeof(string), Name = "Error Message")]
        public Variable errorMessage;
        [Parameter(VariableType.Parameter, typeof(Type), Name = "type")]
        public Variable typeIn;
        [Parameter(VariableType.Output, typeof(Type), Name = "type")]
        public Variable typeOut;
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
            // The as cast turns both a null value and a non-agent value into null. The
            // NavMeshAgent-typed comparison below uses Unity's overloaded equality, so a destroyed
            // agent also takes the Error path.
            var NavMeshAgentInConverted = NavMeshAgentIn.Value as NavMeshAgent;
            if (NavMeshAgentInConverted == null)
            {
                errorMessage.Value = "NavMeshAgent Instance is NULL";
                ActivateTrigger("Error");
                // Returning here leaves result and typeOut holding whatever they held before.
                return;
            }
            result.Value = NavMeshAgentInConverted.GetComponent((Type)typeIn.Value);
            typeOut.Value = typeIn.Value;

            ActivateTrigger();
        }
    }
}
