/*
 * Applies NavMeshAgent.SetLayerCost through a logic block with Exit and Error triggers. In()
 * guards the agent input, then sets the cost for the given layer. It copies the layer and cost to
 * their outputs and places the agent itself in result. Finally it calls ActivateTrigger with no
 * name.
 */
using System;
using Obvobex.Elrivik.Runtime;
using UnityEngine;
using Object = UnityEngine.Object;

namespace Obvobex.Elrivik.UnityEngineBlocks
{
    /// <summary>
    /// NavMeshAgent.SetLayerCost()
    /// 
    /// Input parameters:
    ///  - NavMeshAgent Instance (NavMeshAgent)
    ///  - layer (Int32)
    ///  - cost (Single)
    /// 
    /// Output parameters:
    ///  - layer (Int32)
    ///  - cost (Single)
    /// </summary>
    [VisualLogicBlock("SetLayerCost", "UnityEngine/NavMeshAgent", ParentName="NavMeshAgent Do")]
    [VisualLogicBlockDescription("NavMeshAgent.SetLayerCost()\r\n\r\nInput parameters:\r\n - NavMeshAgent Instance (NavMeshAgent)\r\n - layer (Int32)\r\n - cost (Single)\r\n\r\nOutput parameters:\r\n - layer (Int32)\r\n - cost (Single)\r\n")]
    public class NavMeshAgentSetLayerCostDo : LogicBlock
    {
        public Variable NavMeshAgentIn;
        [Parameter(VariableType.Output, typeof(string), Name = "Error Message")]
        public Variable errorMessage;
        public Variable layerIn;
        public Variable layerOut;
        public Variable costIn;
        public Variable costOut;
        public Variable result;

        public override void OnInitializeDefaultData()
        {
            RegisterOutputTrigger("Exit");
            RegisterOutputTrigger("Error");
        }

        [EntryTrigger]
        public void In()
        {
            // The as cast and Unity's null comparison route a missing, non-agent or destroyed
            // value to Error before any cost is changed.
            var NavMeshAgentInConverted = NavMeshAgentIn.Value as NavMeshAgent;
            if (NavMeshAgentInConverted == null)
            {
                errorMessage.Value = "NavMeshAgent Instance is NULL";
                ActivateTrigger("Error");
                return;
            }
            // Both values are unboxed, so layer must hold a boxed Int32 and cost a boxed Single. A
            // mismatch throws before SetLayerCost runs, which leaves the agent unchanged and fires
            // no trigger.
            NavMeshAgentInConverted.SetLayerCost((int)layerIn.Value, (float)costIn.Value);
            layerOut.Value = layerIn.Value;
            costOut.Value = costIn.Value;
            result.Value = NavMeshAgentInConverted;

            ActivateTrigger();
        }
    }
}
