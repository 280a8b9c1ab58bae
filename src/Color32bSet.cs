/*
 * Copies the Color32 on Color32In, replaces its b byte with bIn and writes the result to
 * Color32Out. It then fires Exit and the custom triggers this block turns on.
 */
using System;
using Obvobex.Elrivik.Runtime;

namespace Obvobex.Elrivik.UnityEngineBlocks
{
    [VisualLogicBlockDescription("Sets b (Byte) field of Color32")]
    [VisualLogicBlock("b", "UnityEngine/Color32", ParentName = "Color32 Set")]
    public class Color32bSet : LogicBlock
    {

        public Variable Color32In;

        public Variable bIn;

        public Variable Color32Out;

        [Parameter(VariableType.Out, typeof(System.String), Name = "Error Message")]
        public Variable errorMessage;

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
            UnityEngine.Color32 current = (UnityEngine.Color32)Color32In.Value;

            // The unboxing cast needs a boxed byte; a boxed int such as 128 throws
            // InvalidCastException, which nothing here catches.
            current.b = (System.Byte)bIn.Value;

            Color32Out.Value = current;

            ActivateTrigger();
            ActivateCustomTriggers();

        }

    }
}
