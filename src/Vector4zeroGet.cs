/*
 * Returns Vector4.zero, with all four components 0, whenever its output is read; it declares no
 * entry trigger.
 */
using Obvobex.Elrivik.Runtime;

using UnityEngine;

namespace Obvobex.Elrivik.UnityEngineBlocks
{
    [VisualLogicBlockDescription(@"Return zero (Vector4) property of Vector4")]
    [VisualLogicBlock("zero", "Math/Vector4", ParentName = "Vector4 Get")]
    public class Vector4zeroGet : LogicBlock
    {
        /// <summary>
        /// OnGetValueDelegate names zeroOut_onGetValue as a string, so the string must match the
        /// method's name.
        /// </summary>
        [ParameterEvents(OnGetValueDelegate = "zeroOut_onGetValue")]
        public Variable zero;

        public void zeroOut_onGetValue(VariableEventArgs args)
        {
            args.variableValue = Vector4.zero;
        }
   }
}
