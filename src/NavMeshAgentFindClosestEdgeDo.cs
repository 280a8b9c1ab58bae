/*
 * Runs NavMeshAgent.FindClosestEdge as a branching logic block that takes no input beyond the
 * agent. In() stores the returned hit and the boolean result in outputs, then fires a trigger
 * based on that result.
 */
using System;
using Obvobex.Elrivik.Runtime;
using UnityEngine;
using Object = UnityEngine.Object;

namespace Obvobex.Elrivik.UnityEngineBlocks
{
    /// <summary>
    /// NavMeshAgent.FindClosestEdge()
    /// 
    /// Input parameters:
    ///  - NavMeshAgent Instance (NavMeshAgent)
    /// 
    /// Output parameters:
    ///  - hit (NavMeshHit)
    ///  - result (Boolean)
    /// </summary>
    [VisualLogicBlock("FindClosestEdge", "UnityEngine/NavMeshAgent", ParentName="NavMeshAgent Do")]
    [VisualLogicBlockDescription("NavMeshAgent.FindClosestEdge()\r\n\r\nInput parameters:\r\n - NavMeshAgent Instance (NavMeshAgent)\r\n\r\nOutput parameters:\r\n - hit (NavMeshHit)\r\n - result (Boolean)\r\n")]
    public class NavMeshAgentFindClosestEdgeDo : LogicBlock
    {
        public Variable NavMeshAgentIn;
        [Parameter(VariableType.Output, typeof(string), Name = "Error Message")]
        public Variable errorMessage;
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
            var NavMeshAgentInConverted = (NavMeshAgent)NavMeshAgentIn.Value;
            // The out argument must be assigned by the call, so this initial value never reaches
            // hitOut.
            var hit = default(NavMeshHit);
            result.Value = NavMeshAgentInConverted.FindClosestEdge(out hit);
            // NavMeshHit is a struct, so hitOut receives a boxed copy taken after the call.
            hitOut.Value = hit;


            // Both outputs are written before branching, so either trigger sees this call's hit
            // and result.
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
