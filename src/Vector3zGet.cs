/*
 * Reads the z component of a Vector3 on demand: whenever zOut is read, its handler casts
 * Vector3In's current value to Vector3 and returns z. The attribute names that handler by string,
 * so the two must be renamed together.
 */
using UnityEngine;
using System;
using Obvobex.Elrivik.Runtime;
namespace Obvobex.Elrivik.UnityEngineBlocks
{
    [VisualLogicBlockAttribute("z","Math/Vector3",ParentName="Vector3 Get")]
    [VisualLogicBlockDescriptionAttribute("Return z (Single) field of Vector3")]
    public class Vector3zGet : LogicBlock
    {
        public Variable Vector3In;
        
        [ParameterEvents(OnGetValueDelegate="zOutOut_onGetValue")]
        public Variable zOut;
        public void zOutOut_onGetValue(VariableEventArgs args)
        {
            args.variableValue = ((UnityEngine.Vector3)Vector3In.Value).z;
        }
    }
}
