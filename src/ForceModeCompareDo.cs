/*
 * Compares the ForceMode values in lhs and rhs when In fires, writes the bool to result, and
 * branches on it. For example, Force against Force gives true and takes the no-argument trigger
 * call. Force against Impulse gives false and fires FALSE.
 */
using Obvobex.Elrivik.Runtime;

namespace Obvobex.Elrivik.UnityEngineBlocks
{
    /// <summary>
    /// Compares the two ForceMode enumerations
    /// </summary>
    [VisualLogicBlock("Compare", "UnityEngine/[Enumerations]/ForceMode", ParentName="ForceMode Do")]
    [VisualLogicBlockDescription("Compares the two ForceMode enumerations")]
    public class ForceModeCompareDo : LogicBlock
    {
        public Variable lhs;
        public Variable rhs;

        [Parameter(VariableType.OUT, typeof(bool), Name = "result")]
        public Variable result;

        public override void OnInitializeDefaultData()
        {
            RegisterOutputTrigger("TRUE");
            RegisterOutputTrigger("FALSE");
        }

        [EntryTrigger()]
        public void In()
        {
            // Both inputs are cast to ForceMode before ==, so each must hold a ForceMode value
            // when In runs.
            result.Value = ((UnityEngine.ForceMode)lhs.Value == (UnityEngine.ForceMode)rhs.Value);
            if ((bool)result.Value == true)
            {
                ActivateTrigger();
            }
            else
            {
                // TRUE is registered, but only FALSE is named; the equal case goes through the
                // no-argument call.
                ActivateTrigger("FALSE");
            }
        }
    }
}
