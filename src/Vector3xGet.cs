/*
 * Reads the x component of a Vector3 on demand: whenever xOut is read, its handler casts
 * Vector3In's current value to Vector3 and returns x. The attribute names that handler by string,
 * so the two must be renamed together.
 */
using UnityEngine;
using System;
using Obvobex.Elrivik.Runtime;
namespace Obvobex.Elrivik.UnityEngineBlocks
{
    [VisualLogicBlockAttribute("x","Math/Vector3",ParentName="Vector3 Get")]
    [VisualLogicBlockDescriptionAttribute("Return x (Single) field of Vector3")]
    public class Vector3xGet : LogicBlock
    {
        public Variable Vector3In;
        
        [ParameterEvents(OnGetValueDelegate="xOutOut_onGetValue")]
        public Variable xOut;
        public void xOutOut_onGetValue(VariableEventArgs args)
        {
            args.variableValue = ((UnityEngine.Vector3)Vector3In.Value).x;
        }
    }
}
