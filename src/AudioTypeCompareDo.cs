/*
 * Compares two AudioType values for equality, stores the boolean in result and picks one of two
 * triggers by it when In fires.
 */
using Obvobex.Elrivik.Runtime;

namespace Obvobex.Elrivik.UnityEngineBlocks
{
    [VisualLogicBlock("Compare", "UnityEngine/[Enumerations]/AudioType", ParentName = "AudioType Do")]
    [VisualLogicBlockDescription("Compares the two AudioType enumerations")]
    public class AudioTypeCompareDo : LogicBlock
    {
        public Variable lhs;
        public Variable rhs;
        [Obvobex.Elrivik.Runtime.Parameter(VariableType.Out, typeof(bool), Name = "result")]
        public Variable result;

        public override void OnInitializeDefaultData()
        {
            RegisterOutputTrigger("TRUE");
            RegisterOutputTrigger("FALSE");
        }

        [Obvobex.Elrivik.Runtime.EntryTrigger]
        public void In()
        {
            // Both inputs are unboxed to AudioType, so a null input throws NullReferenceException.
            result.Value = ((UnityEngine.AudioType)lhs.Value == (UnityEngine.AudioType)rhs.Value);

            // The branch reads back the value just stored; a true result uses the parameterless
            // trigger and a false one names FALSE.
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
