/*
 * Supplies Vector2.zero through an output that is filled each time it is read by the method named
 * in the ParameterEvents attribute; no input or trigger is involved.
 */
using Obvobex.Elrivik.Runtime;
using System;
using UnityEngine;

namespace Obvobex.Elrivik.UnityEngineBlocks
{
    [VisualLogicBlock("zero", "Math/Vector2", ParentName = "Vector2 Get")]
    [VisualLogicBlockDescription("Return zero (Vector2) property of Vector2")]
    public class Vector2zeroGet : LogicBlock
    {
        [ParameterEvents(OnGetValueDelegate = "zeroOut_onGetValue")]
        public Variable zero;
        public void zeroOut_onGetValue(VariableEventArgs args)
        {
            args.variableValue = Vector2.zero;
        }
    }
}
