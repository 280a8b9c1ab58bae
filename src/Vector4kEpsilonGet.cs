/*
 * Supplies a fixed float constant on demand: reading the kEpsilon output calls the handler, which
 * returns the same literal every time.
 */
using Obvobex.Elrivik.Runtime;

using UnityEngine;

namespace Obvobex.Elrivik.UnityEngineBlocks
{
    [VisualLogicBlockDescription(@"Return kEpsilon (Single) field of Vector4")]
    [VisualLogicBlock("kEpsilon", "Math/Vector4", ParentName = "Vector4 Get")]
    public class Vector4kEpsilonGet : LogicBlock
    {
        /// <summary>
        /// The delegate string must match the handler method's name.
        /// </summary>
        [ParameterEvents(OnGetValueDelegate = "kEpsilonOut_onGetValue")]
        public Variable kEpsilon;

        public void kEpsilonOut_onGetValue(VariableEventArgs args)
        {
            args.variableValue = 0.00001f;
        }
   }
}
