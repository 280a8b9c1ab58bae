/*
 * Calls the inherited GetComponent overload that takes a type name string on a NavMeshAgent, as a
 * logic block with Exit and Error triggers. In() rejects a missing agent through errorMessage and
 * the Error trigger. Otherwise it writes the found component to result, copies the name to typeOut
 * and calls ActivateTrigger with no name.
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
    ///  - type (String)
    /// 
    /// Output parameters:
    ///  - type (String)
    ///  - result (Component)
    /// </summary>
    [Obsolete]
    [VisualLogicBlock("GetComponent", "UnityEngine/NavMeshAgent", ParentName="[Inherited] NavMeshAgent Do")]
    [VisualLogicBlockDescription("NavMeshAgent.GetComponent()\r\n\r\nInput parameters:\r\n - NavMeshAgent Instance (NavMeshAgent)\r\n - type (String)\r\n\r\nOutput parameters:\r\n - type (String)\r\n - result (Component)\r\n")]
    public class NavMeshAgentGetComponentDo1 : LogicBlock
    {
        public Variable NavMeshAgentIn;
        [Parameter(VariableType.Output, typeof(string), Name = "Error Message")]
        public Variable errorMessage;
        [Parameter(VariableType.Parameter, typeof(string), Name = "type")]
        public Variable typeIn;
        [Parameter(VariableType.Output, typeof(string), Name = "type")]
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
            // The as cast yields null for a non-agent value, and Unity's equality treats a
            // destroyed agent as null. This one check therefore covers null, wrongly typed and
            // destroyed inputs.
            var NavMeshAgentInConverted = NavMeshAgentIn.Value as NavMeshAgent;
            if (NavMeshAgentInConverted == null)
            {
                errorMessage.Value = "NavMeshAgent Instance is NULL";
                ActivateTrigger("Error");
                return;
            }
            // The name input is cast to string, so it must hold a string or null; other boxed
            // types throw here.
            result.Value = NavMeshAgentInConverted.GetComponent((string)typeIn.Value);
            typeOut.Value = typeIn.Value;

            ActivateTrigger();
        }
    }
}
