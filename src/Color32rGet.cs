/*
 * Supplies the r byte of the Color32 on Color32In to rOut through the delegate named in
 * ParameterEvents.
 */
using System;
using Obvobex.Elrivik.Runtime;

namespace Obvobex.Elrivik.UnityEngineBlocks
{
    [VisualLogicBlock("r", "UnityEngine/Color32", ParentName = "Color32 Get")]
    [VisualLogicBlockDescription("Return r (Byte) field of Color32")]
    public class Color32rGet : LogicBlock
    {
        public Variable Color32In;

        [ParameterEvents(OnGetValueDelegate = "rOutOut_onGetValue")]
        public Variable rOut;

        public void rOutOut_onGetValue(VariableEventArgs args)
        {
            // Reading Color32In unboxes a copy, so the source color is never changed here.
            args.variableValue = ((UnityEngine.Color32)Color32In.Value).r;
        }

    }
}
