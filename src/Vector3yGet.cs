/*
 * Reads the y component of a Vector3 on demand: whenever yOut is read, its handler casts
 * Vector3In's current value to Vector3 and returns y. The attribute names that handler by string,
 * so the two must be renamed together.
 */
using UnityEngine;
using System;
using Obvobex.Elrivik.Runtime;
namespace Obvobex.Elrivik.UnityEngineBlocks
{
    [VisualLogicBlockAttribute("y","Math/Vector3",ParentName="Vector3 Get")]
    [VisualLogicBlockDescriptionAttribute("Return y (Single) field of Vector3")]
    public class Vector3yGet : LogicBlock
    {
        public Variable Vector3In;
        
        [ParameterEvents(OnGetValueDelegate="yOutOut_onGetValue")]
        public Variable yOut;
        public void yOutOut_onGetValue(VariableEventArgs args)
        {
            args.variableValue = ((UnityEngine.Vector3)Vector3In.Value).y;
        }
    }
}
