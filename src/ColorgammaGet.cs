/*
 * Converts an input color from linear to gamma space via Unity's Color.gamma when In fires and
 * writes it to gammaOut; alpha passes through unchanged.
 */
using Obvobex.Elrivik.Runtime;

namespace Obvobex.Elrivik.UnityEngineBlocks
{
    [VisualLogicBlock("gamma", "UnityEngine/Color", ParentName = "Color Get")]
    [VisualLogicBlockDescription("Return gamma (Color) property of Color")]
    public class ColorgammaGet : LogicBlock
    {
        public Variable ColorIn;
        public Variable gammaOut;

        public override void OnInitializeDefaultData()
        {
            RegisterOutputTrigger("Exit");
        }

        [EntryTrigger]
        public void In()
        {
            // Unboxing cast: a null or non-Color input throws out of In, as this block has no
            // Error trigger.
            UnityEngine.Color val = (UnityEngine.Color)ColorIn.Value;

            gammaOut.Value = val.gamma;

            ActivateTrigger();
            ActivateCustomTriggers();
        }

        public override bool GetUseCustomTriggers()
        {
            return true;
        }
    }
}
