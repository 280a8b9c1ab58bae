/*
 * Supplies the g byte of the incoming Color32 to gOut. The ParameterEvents attribute ties gOut to
 * gOutOut_onGetValue, which reads Color32In each time it runs.
 */
using System;
using Obvobex.Elrivik.Runtime;

namespace Obvobex.Elrivik.UnityEngineBlocks
{
    [VisualLogicBlockDescription("Return g (Byte) field of Color32")]
    [VisualLogicBlock("g", "UnityEngine/Color32", ParentName = "Color32 Get")]
    public class Color32gGet : LogicBlock
    {
        public Variable Color32In;

        [ParameterEvents(OnGetValueDelegate = "gOutOut_onGetValue")]
        public Variable gOut;

        public void gOutOut_onGetValue(VariableEventArgs args)
        {
            args.variableValue = ((UnityEngine.Color32)Color32In.Value).g;
        }

    }
}
