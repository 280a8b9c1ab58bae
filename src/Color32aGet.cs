/*
 * Exposes the a byte of the Color32 on Color32In through aOut. The ParameterEvents attribute names
 * aOutOut_onGetValue as the delegate that computes that value, and the block has no entry trigger.
 */
using System;
using Obvobex.Elrivik.Runtime;

namespace Obvobex.Elrivik.UnityEngineBlocks
{
    [VisualLogicBlock("a", "UnityEngine/Color32", ParentName = "Color32 Get")]
    [VisualLogicBlockDescription("Return a (Byte) field of Color32")]
    public class Color32aGet : LogicBlock
    {
        public Variable Color32In;

        [ParameterEvents(OnGetValueDelegate = "aOutOut_onGetValue")]
        public Variable aOut;

        public void aOutOut_onGetValue(VariableEventArgs args)
        {
            args.variableValue = ((UnityEngine.Color32)Color32In.Value).a;
        }

    }
}
