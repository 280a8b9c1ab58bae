/*
 * Exposes the GL.LINES mode constant as a readable variable, for use as the mode input of a
 * GL.Begin block.
 */
namespace Obvobex.Elrivik.UnityEngineBlocks
{
    using System;
    using Obvobex.Elrivik.Runtime;
    using UnityEngine;
    

    /// <summary>
    /// Return LINES (Int32) field of GL
    /// </summary>
    [VisualLogicBlock("LINES", "UnityEngine/GL", ParentName = "GL Get")]
    [VisualLogicBlockDescription(@"Return LINES (Int32) field of GL")]
    public class GLLINESGet : LogicBlock
    {
        /// <summary>
        /// The attribute names the handler below by a string, so the compiler does not catch a
        /// rename of the method. The handler reads GL.LINES each time it runs.
        /// </summary>
        [ParameterEvents(OnGetValueDelegate = "LINESOut_onGetValue")]
        public Variable LINES;
        
        public void LINESOut_onGetValue(VariableEventArgs args)
        {
           args.variableValue = GL.LINES;
        }
    }
}
