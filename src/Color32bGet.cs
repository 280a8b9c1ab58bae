/*
 * Supplies the b byte of the Color32 on Color32In to bOut through the get-value delegate named in
 * ParameterEvents.
 */
using System;
using Obvobex.Elrivik.Runtime;

namespace Obvobex.Elrivik.UnityEngineBlocks
{
    [VisualLogicBlockDescription("Return b (Byte) field of Color32")]
    [VisualLogicBlock("b", "UnityEngine/Color32", ParentName = "Color32 Get")]
    public class Color32bGet : LogicBlock
    {
        public Variable Color32In;

        [ParameterEvents(OnGetValueDelegate = "bOutOut_onGetValue")]
        public Variable bOut;

        public void bOutOut_onGetValue(VariableEventArgs args)
        {
            // Unboxing throws if Color32In holds null or anything other than a boxed Color32.
            args.variableValue = ((UnityEngine.Color32)Color32In.Value).b;
        }

    }
}
