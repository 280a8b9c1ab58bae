/*
 * Wraps NavMeshAgent.CalculatePath as a visual logic block that branches on the outcome. In()
 * reads the agent, target and path from the input variables and runs the query. It then copies the
 * inputs to the matching outputs and fires a trigger chosen by the boolean result.
 */
using System;
using Obvobex.Elrivik.Runtime;
using UnityEngine;
using Object = UnityEngine.Object;

namespace Obvobex.Elrivik.UnityEngineBlocks
{
    /// <summary>
    /// NavMeshAgent.CalculatePath()
    /// 
    /// Input parameters:
    ///  - NavMeshAgent Instance (NavMeshAgent)
    ///  - targetPosition (Vector3)
    ///  - path (NavMeshPath)
    /// 
    /// Output parameters:
    ///  - targetPosition (Vector3)
    ///  - path (NavMeshPath)
    ///  - result (Boolean)
    /// </summary>
    [VisualLogicBlock("CalculatePath", "UnityEngine/NavMeshAgent", ParentName="NavMeshAgent Do")]
    [VisualLogicBlockDescription("NavMeshAgent.CalculatePath()\r\n\r\nInput parameters:\r\n - NavMeshAgent Instance (NavMeshAgent)\r\n - targetPosition (Vector3)\r\n - path (NavMeshPath)\r\n\r\nOutput parameters:\r\n - targetPosition (Vector3)\r\n - path (NavMeshPath)\r\n - result (Boolean)\r\n")]
    public class NavMeshAgentCalculatePathDo : LogicBlock
    {
        public Variable NavMeshAgentIn;
        [Parameter(VariableType.Output, typeof(string), Name = "Error Message")]
        public Variable errorMessage;
        public Variable targetPositionIn;
        public Variable targetPositionOut;
        public Variable pathIn;
        public Variable pathOut;
        [Parameter(VariableType.Output, typeof(bool), Name = "result")]
        public Variable result;

        public override void OnInitializeDefaultData()
        {
            RegisterOutputTrigger("TRUE");
            RegisterOutputTrigger("FALSE");
        }

        [EntryTrigger]
        public void In()
        {
            // A non-agent value makes this cast throw InvalidCastException. A null value passes
            // the cast but throws at the CalculatePath call, so neither case reaches a trigger.
            var NavMeshAgentInConverted = (NavMeshAgent)NavMeshAgentIn.Value;
            // The target input must hold a boxed Vector3, and the path input a NavMeshPath or
            // null.
            result.Value = NavMeshAgentInConverted.CalculatePath((Vector3)targetPositionIn.Value, (NavMeshPath)pathIn.Value);
            targetPositionOut.Value = targetPositionIn.Value;
            // NavMeshPath is a reference type, so pathOut holds the same object the call just
            // filled, not a copy.
            pathOut.Value = pathIn.Value;


            // Every output is set before this branch, so they hold this call's values whichever
            // trigger fires.
            if ((bool)result.Value)
            {
                ActivateTrigger();
            }
            else
            {
                ActivateTrigger("FALSE");
            }
        }
    }
}
