/*
 * Exposes the z component of an input Vector4, computed when zOut is read rather than through an
 * entry trigger.
 */
using Obvobex.Elrivik.Runtime;
using UnityEngine;

namespace Obvobex.Elrivik.UnityEngineBlocks
{
    [VisualLogicBlockDescription(@"Return z (Single) field of Vector4")]
    [VisualLogicBlock("z", "Math/Vector4", ParentName = "Vector4 Get")]
    public class Vector4zGet : LogicBlock
    {
        public Variable Vector4In;
        [ParameterEvents(OnGetValueDelegate = "zOutOut_onGetValue")]
        public Variable zOut;
        public void zOutOut_onGetValue(VariableEventArgs args)
        {
            // Each read unboxes Vector4In afresh, so a null or non-Vector4 input throws at read
            // time.
            args.variableValue = ((Vector4)Vector4In.Value).z;   
        }
    }
}
