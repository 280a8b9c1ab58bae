/*
 * Blends two Color32 values with UnityEngine.Color32.Lerp, writes the blend to result and copies
 * a, b and t through to their outputs. Only Exit is registered. In fires it first and then the
 * custom triggers that GetUseCustomTriggers turns on.
 */
using System;
using UnityEngine;
using Obvobex.Elrivik.Runtime;

namespace Obvobex.Elrivik.UnityEngineBlocks
{
    [VisualLogicBlockDescription(@"Color32.Lerp()

Input parameters:
 - a (Color32)
 - b (Color32)
 - t (Single)

Output parameters:
 - a (Color32)
 - b (Color32)
 - t (Single)
 - result (Color32)
")]
    [VisualLogicBlock("Lerp", "UnityEngine/Color32", ParentName = "Color32 Do")]
    public class Color32LerpDo : LogicBlock
    {
        public Variable aIn;

        public Variable aOut;

        public Variable bIn;

        public Variable bOut;

        public Variable tIn;

        public Variable tOut;

        public Variable result;

        public override void OnInitializeDefaultData()
        {
            RegisterOutputTrigger("Exit");
        }

        public override Boolean GetUseCustomTriggers()
        {
            return true;
        }

        [EntryTrigger]
        public void In()
        {
            // Color32.Lerp clamps t to 0..1; with a.r 0, b.r 200 and t 0.25, the red channel comes
            // out as 50.
            result.Value = UnityEngine.Color32.Lerp((UnityEngine.Color32)aIn.Value, (UnityEngine.Color32)bIn.Value, (float)tIn.Value);

            aOut.Value = aIn.Value;

            bOut.Value = bIn.Value;

            tOut.Value = tIn.Value;

            ActivateTrigger();
            ActivateCustomTriggers();

        }

    }
}
