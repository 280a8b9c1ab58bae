/*
 * Exposes the x component of the vector in Vector2In, read each time xOut is asked for its value
 * through the method named in the attribute.
 */
using Obvobex.Elrivik.Runtime;
using System;
using UnityEngine;

namespace Obvobex.Elrivik.UnityEngineBlocks
{
    [VisualLogicBlock("x", "Math/Vector2", ParentName = "Vector2 Get")]
    [VisualLogicBlockDescription("Return x (Single) field of Vector2")]
    public class Vector2xGet : LogicBlock
    {
        public Variable Vector2In;
        [ParameterEvents(OnGetValueDelegate = "xOutOut_onGetValue")]
        public Variable xOut;
        public void xOutOut_onGetValue(VariableEventArgs args)
        {
            // The cast unboxes Vector2In, so a null input throws during the read.
            Vector2 inst = ((Vector2)(Vector2In.Value));
            args.variableValue = inst.x;
        }
    }
}
