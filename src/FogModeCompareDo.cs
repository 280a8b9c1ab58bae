/*
 * Compares the FogMode values in lhs and rhs when In fires, stores the bool in result, and
 * branches on it. For example, Linear against Linear gives true and takes the no-argument trigger
 * call. Linear against Exponential gives false and fires FALSE.
 */
using Obvobex.Elrivik.Runtime;

namespace Obvobex.Elrivik.UnityEngineBlocks
{
    /// <summary>
    /// Compares the two FogMode enumerations
    /// </summary>
    [VisualLogicBlock("Compare", "UnityEngine/[Enumerations]/FogMode", ParentName="FogMode Do")]
    [VisualLogicBlockDescription("Compares the two FogMode enumerations")]
    public class FogModeCompareDo : LogicBlock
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
            // Both inputs are cast to FogMode before ==, so each must hold a FogMode value when In
            // runs.
            result.Value = ((UnityEngine.FogMode)lhs.Value == (UnityEngine.FogMode)rhs.Value);
            if ((bool)result.Value == true)
            {
                ActivateTrigger();
            }
            else
            {
                // TRUE is registered, but only FALSE is named here; the equal case uses the
                // no-argument call.
                ActivateTrigger("FALSE");
            }
        }
    }
}
