/*
 * Compares two ADErrorCode values held in the lhs and rhs variables and writes the boolean outcome
 * to result. It then routes flow: an equal pair fires the trigger chosen by the parameterless
 * ActivateTrigger call, and an unequal pair fires FALSE.
 */
using Obvobex.Elrivik.Runtime;
using UnityEngine;

namespace Obvobex.Elrivik.UnityEngineBlocks
{
    [VisualLogicBlock("Compare", "UnityEngine/[Enumerations]/ADErrorCode", ParentName = "ADErrorCode Do")]
    [VisualLogicBlockDescription("Compares the two ADErrorCode enumerations")]
    public class ADErrorCodeCompareDo : LogicBlock
    {
        public override void OnInitializeDefaultData()
        {
            base.RegisterOutputTrigger("TRUE");
            base.RegisterOutputTrigger("FALSE");
        }

        public Variable lhs;
        public Variable rhs;
        [Parameter(VariableType.Out, typeof(bool), Name = "result")]
        public Variable result;
        [EntryTrigger()]
        public void In()
        {
            // Both casts unbox the stored values, so a null in either input throws here and no
            // trigger fires.
            result.Value = (((ADErrorCode)(lhs.Value)) == ((ADErrorCode)(rhs.Value)));
            if (((bool)(result.Value)))
            {
                base.ActivateTrigger();
                return;
            }
            else
            {
                base.ActivateTrigger("FALSE");
                return;
            }
        }
    }
}
