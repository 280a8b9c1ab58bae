/*
 * Supplies the Vector2.kEpsilon constant as an output value, computed on each read by the method
 * named in the ParameterEvents attribute; the block has no entry trigger and no inputs.
 */
using Obvobex.Elrivik.Runtime;
using System;
using UnityEngine;

namespace Obvobex.Elrivik.UnityEngineBlocks
{
    [VisualLogicBlock("kEpsilon", "Math/Vector2", ParentName = "Vector2 Get")]
    [VisualLogicBlockDescription("Return kEpsilon (Single) field of Vector2")]
    public class Vector2kEpsilonGet : LogicBlock
    {
        [ParameterEvents(OnGetValueDelegate = "kEpsilonOut_onGetValue")]
        public Variable kEpsilon;
        public void kEpsilonOut_onGetValue(VariableEventArgs args)
        {
            args.variableValue = Vector2.kEpsilon;
        }
    }
}
