/*
 * Exposes the y component of an input Vector4, computed when yOut is read rather than through an
 * entry trigger.
 */
using Obvobex.Elrivik.Runtime;
using UnityEngine;

namespace Obvobex.Elrivik.UnityEngineBlocks
{
    [VisualLogicBlockDescription(@"Return y (Single) field of Vector4")]
    [VisualLogicBlock("y", "Math/Vector4", ParentName = "Vector4 Get")]
    public class Vector4yGet : LogicBlock
    {
        public Variable Vector4In;
        [ParameterEvents(OnGetValueDelegate = "yOutOut_onGetValue")]
        public Variable yOut;
        public void yOutOut_onGetValue(VariableEventArgs args)
        {
            // Each read unboxes Vector4In afresh, so a null or non-Vector4 input throws at read
            // time.
            args.variableValue = ((Vector4)Vector4In.Value).y;   
        }
    }
}
