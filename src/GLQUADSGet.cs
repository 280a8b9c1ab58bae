/*
 * Exposes GL.QUADS as a readable variable so a graph can pass the quad mode to a GL.Begin block.
 */
namespace Obvobex.Elrivik.UnityEngineBlocks
{
    using System;
    using Obvobex.Elrivik.Runtime;
    using UnityEngine;
    

    /// <summary>
    /// Return QUADS (Int32) field of GL
    /// </summary>
    [VisualLogicBlock("QUADS", "UnityEngine/GL", ParentName = "GL Get")]
    [VisualLogicBlockDescription(@"Return QUADS (Int32) field of GL")]
    public class GLQUADSGet : LogicBlock
    {
        /// <summary>
        /// The attribute binds to the handler below by a string the compiler does not check.
        /// GL.QUADS is read again on every call.
        /// </summary>
        [ParameterEvents(OnGetValueDelegate = "QUADSOut_onGetValue")]
        public Variable QUADS;
        
        public void QUADSOut_onGetValue(VariableEventArgs args)
        {
           args.variableValue = GL.QUADS;
        }
    }
}
