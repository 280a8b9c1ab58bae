/*
 * Copies the Color32 on Color32In, replaces its r byte with rIn and writes the result to
 * Color32Out. It then fires Exit and the custom triggers this block turns on.
 */
using System;
using Obvobex.Elrivik.Runtime;

namespace Obvobex.Elrivik.UnityEngineBlocks
{
    [VisualLogicBlock("r", "UnityEngine/Color32", ParentName = "Color32 Set")]
    [VisualLogicBlockDescription("Sets r (Byte) field of Color32")]
    public class Color32rSet : LogicBlock
    {

        public Variable Color32In;

        public Variable rIn;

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
            // If Color32In is null, unboxing to Color32 throws NullReferenceException before any
            // output is written.
            UnityEngine.Color32 current = (UnityEngine.Color32)Color32In.Value;

            current.r = (System.Byte)rIn.Value;

            Color32Out.Value = current;

            ActivateTrigger();
            ActivateCustomTriggers();

        }

    }
}
