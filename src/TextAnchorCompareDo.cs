/*
 * Equality test for two TextAnchor values. In unboxes both inputs, writes whether they match to
 * result, and continues on the true path or the FALSE trigger.
 */
using Obvobex.Elrivik.Runtime;
using UnityEngine;

namespace Obvobex.Elrivik.UnityEngineBlocks
{
    [VisualLogicBlockAttribute("Compare", "UnityEngine/[Enumerations]/TextAnchor", ParentName = "TextAnchor Do")]
    [VisualLogicBlockDescriptionAttribute("Compares the two TextAnchor enumerations")]
    public class TextAnchorCompareDo : LogicBlock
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
            // The comparison uses the underlying integer values of the enum. Both inputs must
            // contain TextAnchor values for the casts to succeed.
            result.Value = (TextAnchor)lhs.Value == (TextAnchor)rhs.Value;
            // result is filled in before the branch, so blocks after either trigger see the same
            // answer.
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
