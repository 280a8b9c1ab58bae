/*
 * Interpolates between two colors with Unity's Color.Lerp when In fires, writes the blend to
 * result and echoes the three inputs to their outputs.
 */
using System;
using Obvobex.Elrivik.Runtime;

namespace Obvobex.Elrivik.UnityEngineBlocks
{
    [VisualLogicBlock("Lerp", "UnityEngine/Color", ParentName = "Color Do")]
    [VisualLogicBlockDescription("Color.Lerp()\r\n\r\nInput parameters:\r\n - a (Color)\r\n - b (Color)\r\n - t (Single)\r\n\r\nOutput parameters:\r\n - a (Color)\r\n - b (Color)\r\n - t (Single)\r\n - result (Color)\r\n")]
    public class ColorLerpDo : LogicBlock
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

        [EntryTrigger]
        public void In()
        {
			// Color.Lerp clamps t to 0..1: black to white at t 0.25 gives (0.25, 0.25, 0.25, 1),
			// and t 1.5 gives white. No try block surrounds the casts, so a mistyped input throws
			// out of In.
			result.Value = UnityEngine.Color.Lerp((UnityEngine.Color)aIn.Value, (UnityEngine.Color)bIn.Value, (float)tIn.Value);
                aOut.Value = aIn.Value;
                bOut.Value = bIn.Value;
                tOut.Value = tIn.Value;

            ActivateTrigger();
            // Runs after the standard trigger; GetUseCustomTriggers below returns true for this
            // block.
            ActivateCustomTriggers();
        }

        public override bool GetUseCustomTriggers()
        {
            return true;
        }
    }
}
