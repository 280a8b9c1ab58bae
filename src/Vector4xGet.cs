/*
 * Exposes the x component of an input Vector4, computed when xOut is read rather than through an
 * entry trigger.
 */
using Obvobex.Elrivik.Runtime;
using UnityEngine;

namespace Obvobex.Elrivik.UnityEngineBlocks
{
    [VisualLogicBlockDescription(@"Return x (Single) field of Vector4")]
    [VisualLogicBlock("x", "Math/Vector4", ParentName = "Vector4 Get")]
    public class Vector4xGet : LogicBlock
    {
        public Variable Vector4In;
        [ParameterEvents(OnGetValueDelegate = "xOutOut_onGetValue")]
        public Variable xOut;
        public void xOutOut_onGetValue(VariableEventArgs args)
        {
            // Each read unboxes Vector4In afresh, so a null or non-Vector4 input throws at read
            // time.
            args.variableValue = ((Vector4)Vector4In.Value).x;   
        }
    }
}
