/*
 * Returns Vector4.one, with all four components equal to 1, whenever its output is read; it
 * declares no entry trigger.
 */
using Obvobex.Elrivik.Runtime;

using UnityEngine;

namespace Obvobex.Elrivik.UnityEngineBlocks
{
    [VisualLogicBlockDescription(@"Return one (Vector4) property of Vector4")]
    [VisualLogicBlock("one", "Math/Vector4", ParentName = "Vector4 Get")]
    public class Vector4oneGet : LogicBlock
    {
        /// <summary>
        /// The delegate is bound by this method name, given as a string.
        /// </summary>
        [ParameterEvents(OnGetValueDelegate = "oneOut_onGetValue")]
        public Variable one;

        public void oneOut_onGetValue(VariableEventArgs args)
        {
            args.variableValue = Vector4.one;
        }
   }
}
