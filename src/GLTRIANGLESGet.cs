/*
 * Makes GL.TRIANGLES available as a readable variable, for use as the mode of a GL.Begin batch.
 */
namespace Obvobex.Elrivik.UnityEngineBlocks
{
    using System;
    using Obvobex.Elrivik.Runtime;
    using UnityEngine;
    

    /// <summary>
    /// Return TRIANGLES (Int32) field of GL
    /// </summary>
    [VisualLogicBlock("TRIANGLES", "UnityEngine/GL", ParentName = "GL Get")]
    [VisualLogicBlockDescription(@"Return TRIANGLES (Int32) field of GL")]
    public class GLTRIANGLESGet : LogicBlock
    {
        /// <summary>
        /// The handler is named by a string, so renaming the method is not caught at compile time.
        /// GL.TRIANGLES is read each time the value is requested.
        /// </summary>
        [ParameterEvents(OnGetValueDelegate = "TRIANGLESOut_onGetValue")]
        public Variable TRIANGLES;
        
        public void TRIANGLESOut_onGetValue(VariableEventArgs args)
        {
           args.variableValue = GL.TRIANGLES;
        }
    }
}
