/*
 * Makes GL.TRIANGLE_STRIP available as a readable variable, for use as the mode of a GL.Begin
 * batch where each new vertex extends the strip.
 */
namespace Obvobex.Elrivik.UnityEngineBlocks
{
    using System;
    using Obvobex.Elrivik.Runtime;
    using UnityEngine;
    

    /// <summary>
    /// Return TRIANGLE_STRIP (Int32) field of GL
    /// </summary>
    [VisualLogicBlock("TRIANGLE_STRIP", "UnityEngine/GL", ParentName = "GL Get")]
    [VisualLogicBlockDescription(@"Return TRIANGLE_STRIP (Int32) field of GL")]
    public class GLTRIANGLE_STRIPGet : LogicBlock
    {
        /// <summary>
        /// This string must keep matching the method name below, because the compiler does not
        /// check it. The value is read from GL on each request.
        /// </summary>
        [ParameterEvents(OnGetValueDelegate = "TRIANGLE_STRIPOut_onGetValue")]
        public Variable TRIANGLE_STRIP;
        
        public void TRIANGLE_STRIPOut_onGetValue(VariableEventArgs args)
        {
           args.variableValue = GL.TRIANGLE_STRIP;
        }
    }
}
