/*
 * Returns Vector2.up on demand: each read of the up output calls the method named in the
 * attribute, which writes the constant into the event arguments.
 */
using Obvobex.Elrivik.Runtime;
using System;
using UnityEngine;

namespace Obvobex.Elrivik.UnityEngineBlocks
{
    [VisualLogicBlock("up", "Math/Vector2", ParentName = "Vector2 Get")]
    [VisualLogicBlockDescription("Return up (Vector2) property of Vector2")]
    public class Vector2upGet : LogicBlock
    {
        [ParameterEvents(OnGetValueDelegate = "upOut_onGetValue")]
        public Variable up;
        public void upOut_onGetValue(VariableEventArgs args)
        {
            args.variableValue = Vector2.up;
        }
    }
}
