/*
 * Tests two NetworkLogLevel values for equality, stores the outcome in result and branches on it.
 * Both inputs are unboxed to the enum, so a null input throws NullReferenceException before result
 * is written.
 */
using UnityEngine;
using Obvobex.Elrivik.Runtime;

namespace Obvobex.Elrivik.UnityEngineBlocks
{
    [VisualLogicBlock("Compare", "UnityEngine/[Enumerations]/NetworkLogLevel", ParentName = "NetworkLogLevel Do")]
    [VisualLogicBlockDescription("Compares the two NetworkLogLevel enumerations")]
    public class NetworkLogLevelCompareDo : LogicBlock
    {
        public Variable lhs;
        public Variable rhs;
        [Parameter(VariableType.OUT, typeof(bool), Name="result")] public Variable result;

        public override void OnInitializeDefaultData()
        {
            RegisterOutputTrigger("TRUE");
            RegisterOutputTrigger("FALSE");
        }

        
        [EntryTrigger]
        public void In()
        {
            result.Value = (UnityEngine.NetworkLogLevel)lhs.Value == (UnityEngine.NetworkLogLevel)rhs.Value;
            // The no-argument trigger is taken on equality, while inequality names FALSE
            // explicitly.
            if ((bool)result.Value) ActivateTrigger();
            else ActivateTrigger("FALSE");
        }
    }
}
