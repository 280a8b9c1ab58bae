/*
 * Provides Vector2.right as an output that is filled on each read by the method named in the
 * ParameterEvents attribute; the block takes no inputs and has no triggers.
 */
using Obvobex.Elrivik.Runtime;
using System;
using UnityEngine;

namespace Obvobex.Elrivik.UnityEngineBlocks
{
    [VisualLogicBlock("right", "Math/Vector2", ParentName = "Vector2 Get")]
    [VisualLogicBlockDescription("Return right (Vector2) property of Vector2")]
    public class Vector2rightGet : LogicBlock
    {
        [ParameterEvents(OnGetValueDelegate = "rightOut_onGetValue")]
        public Variable right;
        public void rightOut_onGetValue(VariableEventArgs args)
        {
            args.variableValue = Vector2.right;
        }
    }
}
