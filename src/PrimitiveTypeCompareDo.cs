/*
 * Equality test for two PrimitiveType values. In unboxes both inputs, stores whether they match in
 * result, and continues on the true path or the FALSE trigger.
 */
using Obvobex.Elrivik.Runtime;
using UnityEngine;

namespace Obvobex.Elrivik.UnityEngineBlocks
{
    [VisualLogicBlockAttribute("Compare", "UnityEngine/[Enumerations]/PrimitiveType", ParentName = "PrimitiveType Do")]
    [VisualLogicBlockDescriptionAttribute("Compares the two PrimitiveType enumerations")]
    public class PrimitiveTypeCompareDo : LogicBlock
    {
        public Variable lhs;
        public Variable rhs;

        [ParameterAttribute(VariableType.Output, typeof(bool), Name = "result")]
        public Variable result;

        public override void OnInitializeDefaultData()
        {
            RegisterOutputTrigger("TRUE");
            RegisterOutputTrigger("FALSE");
        }
 
        [EntryTriggerAttribute]
        public void In()
        {
            // Enum equality compares the underlying integer values. Both inputs must hold
            // PrimitiveType values for the unboxing casts to succeed.
            result.Value = (PrimitiveType)lhs.Value == (PrimitiveType)rhs.Value;
            // result is written before the branch, so blocks downstream of either trigger can read
            // it.
            if ( (bool)result.Value == true )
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
