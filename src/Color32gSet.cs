/*
 * Copies the Color32 on Color32In, replaces its g byte with gIn and writes the result to
 * Color32Out. It then fires Exit and the custom triggers enabled by GetUseCustomTriggers.
 */
using System;
using Obvobex.Elrivik.Runtime;

namespace Obvobex.Elrivik.UnityEngineBlocks
{
    [VisualLogicBlockDescription("Sets g (Byte) field of Color32")]
    [VisualLogicBlock("g", "UnityEngine/Color32", ParentName = "Color32 Set")]
    public class Color32gSet : LogicBlock
    {

        public Variable Color32In;

        public Variable gIn;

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

            current.g = (System.Byte)gIn.Value;

            // Because current is a copy of a struct, the change reaches later blocks only through
            // Color32Out.
            Color32Out.Value = current;

            ActivateTrigger();
            ActivateCustomTriggers();

        }

    }
}
