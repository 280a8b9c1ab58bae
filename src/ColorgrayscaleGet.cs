/*
 * Computes the single-float grayscale of an input color with Unity's Color.grayscale when In fires
 * and writes it to grayscaleOut.
 */
using System;
using Obvobex.Elrivik.Runtime;

namespace Obvobex.Elrivik.UnityEngineBlocks
{
    [VisualLogicBlock("grayscale", "UnityEngine/Color", ParentName = "Color Get")]
    [VisualLogicBlockDescription("Return grayscale (Single) property of Color")]
    public class ColorgrayscaleGet : LogicBlock
    {
        public Variable ColorIn;
        public Variable grayscaleOut;

        public override void OnInitializeDefaultData()
        {
            RegisterOutputTrigger("Exit");
        }

        [EntryTrigger]
        public void In()
        {
            UnityEngine.Color val = (UnityEngine.Color)ColorIn.Value;

            // Unity weights the channels 0.299, 0.587 and 0.114, so pure red gives 0.299; alpha is
            // ignored. A null or non-Color input throws at the cast above.
            grayscaleOut.Value = val.grayscale;

            ActivateTrigger();
            ActivateCustomTriggers();
        }

        public override bool GetUseCustomTriggers()
        {
            return true;
        }
    }
}
