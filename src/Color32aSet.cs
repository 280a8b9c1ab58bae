using System;
using Obvobex.Elrivik.Runtime;

namespace Obvobex.Elrivik.UnityEngineBlocks
{
    [VisualLogicBlockDescription("Sets a (Byte) field of Color32")]
    [VisualLogicBlock("a", "UnityEngine/Color32", ParentName = "Color32 Set")]
    public class Color32aSet : LogicBlock
    {

        public Variable Color32In;

        public Variable aIn;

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
            // current is a copy of the struct, so the source colour is not modified.
            UnityEngine.Color32 current = (UnityEngine.Color32)Color32In.Value;

            // A boxed Byte is required; any other type throws uncaught, leaving errorMessage
            // unset.
            current.a = (System.Byte)aIn.Value;

            Color32Out.Value = current;

            // Exit fires first, then the custom triggers.
            ActivateTrigger();
            ActivateCustomTriggers();

        }

    }
}
