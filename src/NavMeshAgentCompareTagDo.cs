/*
 * Exposes the inherited CompareTag check on a NavMeshAgent as a branching logic block. In() tests
 * the agent's tag against the string input and copies that string to the tag output. It then fires
 * a trigger picked by whether the tag matched.
 */
using System;
using Obvobex.Elrivik.Runtime;
using UnityEngine;
using Object = UnityEngine.Object;

namespace Obvobex.Elrivik.UnityEngineBlocks
{
    /// <summary>
    /// NavMeshAgent.CompareTag()
    /// 
    /// Input parameters:
    ///  - NavMeshAgent Instance (NavMeshAgent)
    ///  - tag (String)
    /// 
    /// Output parameters:
    ///  - tag (String)
    ///  - result (Boolean)
    /// </summary>
    [Obsolete]
    [VisualLogicBlock("CompareTag", "UnityEngine/NavMeshAgent", ParentName="[Inherited] NavMeshAgent Do")]
    [VisualLogicBlockDescription("NavMeshAgent.CompareTag()\r\n\r\nInput parameters:\r\n - NavMeshAgent Instance (NavMeshAgent)\r\n - tag (String)\r\n\r\nOutput parameters:\r\n - tag (String)\r\n - result (Boolean)\r\n")]
    public class NavMeshAgentCompareTagDo : LogicBlock
    {
        public Variable NavMeshAgentIn;
        [Parameter(VariableType.Output, typeof(string), Name = "Error Message")]
        public Variable errorMessage;
        [Parameter(VariableType.Parameter, typeof(string), Name = "tag")]
        public Variable tagIn;
        [Parameter(VariableType.Output, typeof(string), Name = "tag")]
        public Variable tagOut;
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
            // A non-agent value makes this cast throw. A null agent throws when CompareTag is
            // called, so no trigger fires in either case.
            var NavMeshAgentInConverted = (NavMeshAgent)NavMeshAgentIn.Value;
            // The tag input must hold a string or null; any other boxed type makes the cast throw.
            result.Value = NavMeshAgentInConverted.CompareTag((string)tagIn.Value);
            tagOut.Value = tagIn.Value;


            // A match calls ActivateTrigger with no name, while a mismatch fires FALSE by name.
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
