/*
 * Reads the value NavMeshAgent.GetLayerCost returns for a layer index, through a logic block with
 * Exit and Error triggers. In() guards the agent input, then stores the float cost in result. It
 * copies the layer number to layerOut and calls ActivateTrigger with no name.
 */
using System;
using Obvobex.Elrivik.Runtime;
using UnityEngine;
using Object = UnityEngine.Object;

namespace Obvobex.Elrivik.UnityEngineBlocks
{
    /// <summary>
    /// NavMeshAgent.GetLayerCost()
    /// 
    /// Input parameters:
    ///  - NavMeshAgent Instance (NavMeshAgent)
    ///  - layer (Int32)
    /// 
    /// Output parameters:
    ///  - layer (Int32)
    ///  - result (Single)
    /// </summary>
    [VisualLogicBlock("GetLayerCost", "UnityEngine/NavMeshAgent", ParentName="NavMeshAgent Do")]
    [VisualLogicBlockDescription("NavMeshAgent.GetLayerCost()\r\n\r\nInput parameters:\r\n - NavMeshAgent Instance (NavMeshAgent)\r\n - layer (Int32)\r\n\r\nOutput parameters:\r\n - layer (Int32)\r\n - result (Single)\r\n")]
    public class NavMeshAgentGetLayerCostDo : LogicBlock
    {
        public Variable NavMeshAgentIn;
        [Parameter(VariableType.Output, typeof(string), Name = "Error Message")]
        public Variable errorMessage;
        public Variable layerIn;
        public Variable layerOut;
        [Parameter(VariableType.Output, typeof(float), Name = "result")]
        public Variable result;

        public override void OnInitializeDefaultData()
        {
            RegisterOutputTrigger("Exit");
            RegisterOutputTrigger("Error");
        }

        [EntryTrigger]
        public void In()
        {
            // The as cast plus Unity's null comparison sends a missing, wrongly typed or destroyed
            // agent to Error with a fixed message.
            var NavMeshAgentInConverted = NavMeshAgentIn.Value as NavMeshAgent;
            if (NavMeshAgentInConverted == null)
            {
                errorMessage.Value = "NavMeshAgent Instance is NULL";
                ActivateTrigger("Error");
                return;
            }
            // Unboxing with an int cast needs a boxed Int32. A boxed long, or a float such as
            // 3.0f, throws InvalidCastException even though its value is whole.
            result.Value = NavMeshAgentInConverted.GetLayerCost((int)layerIn.Value);
            layerOut.Value = layerIn.Value;

            ActivateTrigger();
        }
    }
}
