/*
 * Performs NavMeshAgent.Raycast toward a target position as a logic block that branches on the
 * boolean result. In() unboxes the target and collects the NavMeshHit filled by the call. It
 * writes the target, hit and result to outputs, then fires a trigger chosen by the result.
 */
using System;
using Obvobex.Elrivik.Runtime;
using UnityEngine;
using Object = UnityEngine.Object;

namespace Obvobex.Elrivik.UnityEngineBlocks
{
    /// <summary>
    /// NavMeshAgent.Raycast()
    /// 
    /// Input parameters:
    ///  - NavMeshAgent Instance (NavMeshAgent)
    ///  - targetPosition (Vector3)
    /// 
    /// Output parameters:
    ///  - targetPosition (Vector3)
    ///  - hit (NavMeshHit)
    ///  - result (Boolean)
    /// </summary>
    [VisualLogicBlock("Raycast", "UnityEngine/NavMeshAgent", ParentName="NavMeshAgent Do")]
    [VisualLogicBlockDescription("NavMeshAgent.Raycast()\r\n\r\nInput parameters:\r\n - NavMeshAgent Instance (NavMeshAgent)\r\n - targetPosition (Vector3)\r\n\r\nOutput parameters:\r\n - targetPosition (Vector3)\r\n - hit (NavMeshHit)\r\n - result (Boolean)\r\n")]
    public class NavMeshAgentRaycastDo : LogicBlock
    {
        public Variable NavMeshAgentIn;
        [Parameter(VariableType.Output, typeof(string), Name = "Error Message")]
        public Variable errorMessage;
        public Variable targetPositionIn;
        public Variable targetPositionOut;
        public Variable hitOut;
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
            // A non-agent value throws InvalidCastException here. A null one passes the cast but
            // throws at the Raycast call, so neither reaches a trigger.
            var NavMeshAgentInConverted = (NavMeshAgent)NavMeshAgentIn.Value;
            var hit = default(NavMeshHit);
            // The target must be a boxed Vector3; null or another type throws during unboxing.
            result.Value = NavMeshAgentInConverted.Raycast((Vector3)targetPositionIn.Value, out hit);
            targetPositionOut.Value = targetPositionIn.Value;
            hitOut.Value = hit;


            // A true result calls ActivateTrigger with no name, while false fires FALSE
            // explicitly.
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
