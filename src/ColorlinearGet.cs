/*
 * Converts an input color from gamma to linear space via Unity's Color.linear when In fires and
 * writes it to linearOut; alpha stays as it was.
 */
using Obvobex.Elrivik.Runtime;

namespace Obvobex.Elrivik.UnityEngineBlocks
{
    [VisualLogicBlockDescription("Return linear (Color) property of Color")]
    [VisualLogicBlock("linear", "UnityEngine/Color", ParentName = "Color Get")]
    public class ColorlinearGet : LogicBlock
    {
        public Variable ColorIn;
        public Variable linearOut;

        public override void OnInitializeDefaultData()
        {
            RegisterOutputTrigger("Exit");
        }

        [EntryTrigger]
        public void In()
        {
            // Unboxing cast: a null or non-Color input throws out of In, since no Error trigger is
            // registered here.
            UnityEngine.Color val = (UnityEngine.Color)ColorIn.Value;

            linearOut.Value = val.linear;

            ActivateTrigger();
            ActivateCustomTriggers();
        }

        public override bool GetUseCustomTriggers()
        {
            return true;
        }
    }
}
