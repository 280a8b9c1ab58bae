/*
 * Runs NavMeshAgent.SamplePathPosition as a branching logic block. In() unboxes the passable mask
 * and maximum distance and lets the call fill a NavMeshHit. It copies both inputs to their
 * outputs, stores the hit and the boolean result, then fires a trigger selected by that result.
 * Every output is written before the branch, so they hold this call's values whichever way it
 * goes.
 */
using System;
using Obvobex.Elrivik.Runtime;
using UnityEngine;
using Object = UnityEngine.Object;

namespace Obvobex.Elrivik.UnityEngineBlocks
{
    /// <summary>
    /// NavMeshAgent.SamplePathPosition()
    /// 
    /// Input parameters:
    ///  - NavMeshAgent Instance (NavMeshAgent)
    ///  - passableMask (Int32)
    ///  - maxDistance (Single)
    /// 
    /// Output parameters:
    ///  - passableMask (Int32)
    ///  - maxDistance (Single)
    ///  - hit (NavMeshHit)
    ///  - result (Boolean)
    /// </summary>
    [VisualLogicBlock("SamplePathPosition", "UnityEngine/NavMeshAgent", ParentName="NavMeshAgent Do")]
    [VisualLogicBlockDescription("NavMeshAgent.SamplePathPosition()\r\n\r\nInput parameters:\r\n - NavMeshAgent Instance (NavMeshAgent)\r\n - passableMask (Int32)\r\n - maxDistance (Single)\r\n\r\nOutput parameters:\r\n - passableMask (Int32)\r\n - maxDistance (Single)\r\n - hit (NavMeshHit)\r\n - result (Boolean)\r\n")]
    public class NavMeshAgentSamplePathPositionDo : LogicBlock
    {
        public Variable NavMeshAgentIn;
        [Parameter(VariableType.Output, typeof(string), Name = "Error Message")]
        public Variable errorMessage;
        public Variable passableMaskIn;
        public Variable passableMaskOut;
        [Parameter(VariableType.Parameter, typeof(float), Name = "maxDistance")]
        public Variable maxDistanceIn;
        [Parameter(VariableType.Output, typeof(float), Name = "maxDistance")]
        public Variable maxDistanceOut;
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
            // A non-agent value makes this cast throw, and a null agent throws at the call below.
            // Neither path sets errorMessage or fires a trigger.
            var NavMeshAgentInConverted = (NavMeshAgent)NavMeshAgentIn.Value;
            var hit = default(NavMeshHit);
            // Both casts unbox, so the mask must be a boxed Int32 and the distance a boxed Single.
            // A boxed double such as 5.0 for maxDistance throws InvalidCastException.
            result.Value = NavMeshAgentInConverted.SamplePathPosition((int)passableMaskIn.Value, (float)maxDistanceIn.Value, out hit);
            passableMaskOut.Value = passableMaskIn.Value;
            maxDistanceOut.Value = maxDistanceIn.Value;
            hitOut.Value = hit;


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
