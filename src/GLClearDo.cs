/*
 * Calls GL.Clear with the two clear flags and the background colour read from its inputs. It then
 * copies each input unchanged to its matching output, so later blocks can reuse the values. Last,
 * it fires the default trigger and then the custom triggers.
 */
using System;

using Obvobex.Elrivik.Runtime;

namespace Obvobex.Elrivik.UnityEngineBlocks
{
    [VisualLogicBlockDescription(@"GL.Clear()

Input parameters:
 - clearDepth (Boolean)
 - clearColor (Boolean)
 - backgroundColor (Color)

Output parameters:
 - clearDepth (Boolean)
 - clearColor (Boolean)
 - backgroundColor (Color)
")]
    [VisualLogicBlock("Clear", "UnityEngine/GL", ParentName = "GL Do")]
    public class GLClearDo : LogicBlock
    {
        public Variable clearDepthIn;
        public Variable clearDepthOut;

        public Variable clearColorIn;
        public Variable clearColorOut;

        [Parameter(VariableType.IN, typeof(UnityEngine.Color), Name = "backgroundColor")]
        public Variable backgroundColorIn;

        [Parameter(VariableType.OUT, typeof(UnityEngine.Color), Name = "backgroundColor")]
        public Variable backgroundColorOut;

        public override void OnInitializeDefaultData()
        {
            RegisterOutputTrigger("Exit");
        }

        [EntryTrigger()]
        public void In()
        {
            // Example: clearDepth true and clearColor false clears only the depth buffer, because
            // the colour argument is used only when clearColor is true.
            UnityEngine.GL.Clear(
                    (System.Boolean)clearDepthIn.Value,
                    (System.Boolean)clearColorIn.Value,
                    (UnityEngine.Color)backgroundColorIn.Value);

            // The outputs are copied only after GL.Clear returns, so if a cast or the call throws,
            // they keep their earlier values.
            clearDepthOut.Value = clearDepthIn.Value;
            clearColorOut.Value = clearColorIn.Value;
            backgroundColorOut.Value = backgroundColorIn.Value;

            ActivateTrigger();
            ActivateCustomTriggers();
        }

        /// <summary>
        /// Returns true on every call, matching the ActivateCustomTriggers call in In.
        /// </summary>
        public override bool GetUseCustomTriggers()
        {
            return true;
        }
    }
}
