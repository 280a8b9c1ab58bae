/*
 * Exposes the w component of an input Vector4, computed when wOut is read rather than through an
 * entry trigger.
 */
using Obvobex.Elrivik.Runtime;
using UnityEngine;

namespace Obvobex.Elrivik.UnityEngineBlocks
{
    [VisualLogicBlockDescription(@"Return w (Single) field of Vector4")]
    [VisualLogicBlock("w", "Math/Vector4", ParentName = "Vector4 Get")]
    public class Vector4wGet : LogicBlock
    {
        public Variable Vector4In;
        [ParameterEvents(OnGetValueDelegate = "wOutOut_onGetValue")]
        public Variable wOut;
        public void wOutOut_onGetValue(VariableEventArgs args)
        {
            // Each read unboxes Vector4In afresh, so a null or non-Vector4 input throws at read
            // time.
            args.variableValue = ((Vector4)Vector4In.Value).w;   
        }
    }
}
