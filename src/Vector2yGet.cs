/*
 * Exposes the y component of the vector held in Vector2In, computed each time yOut is read through
 * the method named in the attribute.
 */
using Obvobex.Elrivik.Runtime;
using System;
using UnityEngine;

namespace Obvobex.Elrivik.UnityEngineBlocks
{
    [VisualLogicBlock("y", "Math/Vector2", ParentName = "Vector2 Get")]
    [VisualLogicBlockDescription("Return y (Single) field of Vector2")]
    public class Vector2yGet : LogicBlock
    {
        public Variable Vector2In;
        [ParameterEvents(OnGetValueDelegate = "yOutOut_onGetValue")]
        public Variable yOut;
        public void yOutOut_onGetValue(VariableEventArgs args)
        {
            // A null input makes this unboxing cast throw.
            Vector2 inst = ((Vector2)(Vector2In.Value));
            args.variableValue = inst.y;
        }
    }
}
