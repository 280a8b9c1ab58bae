/*
 * Returns a fixed float of 1E-05f, matching Unity's Vector3.kEpsilon, whenever the kEpsilon output
 * is read; its get-value handler writes the literal, so the block needs no input and no entry
 * trigger.
 */
using UnityEngine;
using System;
using Obvobex.Elrivik.Runtime;
namespace Obvobex.Elrivik.UnityEngineBlocks
{
    [VisualLogicBlockDescriptionAttribute("Return kEpsilon (Single) field of Vector3")]
    [VisualLogicBlockAttribute("kEpsilon","Math/Vector3",ParentName="Vector3 Get")]
    public class Vector3kEpsilonGet : LogicBlock
    {
        [ParameterEvents(OnGetValueDelegate="kEpsilonOut_onGetValue")]
        public Variable kEpsilon;
        public void kEpsilonOut_onGetValue(VariableEventArgs args)
        {
            args.variableValue = 1E-05f;
        }
    }
}
