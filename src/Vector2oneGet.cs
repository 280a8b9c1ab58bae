/*
 * Provides Vector2.one through the method named in the attribute, so the value is filled whenever
 * the one output is read, with no trigger or input involved.
 */
using Obvobex.Elrivik.Runtime;
using System;
using UnityEngine;

namespace Obvobex.Elrivik.UnityEngineBlocks
{
    [VisualLogicBlock("one", "Math/Vector2", ParentName = "Vector2 Get")]
    [VisualLogicBlockDescription("Return one (Vector2) property of Vector2")]
    public class Vector2oneGet : LogicBlock
    {
        [ParameterEvents(OnGetValueDelegate = "oneOut_onGetValue")]
        public Variable one;
        public void oneOut_onGetValue(VariableEventArgs args)
        {
            args.variableValue = Vector2.one;
        }
    }
}
