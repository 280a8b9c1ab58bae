/*
 * Exposes the current GL modelview matrix as a readable variable, counterpart of the modelview Set
 * block.
 */
namespace Obvobex.Elrivik.UnityEngineBlocks
{
    using Obvobex.Elrivik.Runtime;
    using UnityEngine;
    

    /// <summary>
    /// Return modelview (Matrix4x4) property of GL
    /// </summary>
    [VisualLogicBlock("modelview", "UnityEngine/GL", ParentName = "GL Get")]
    [VisualLogicBlockDescription(@"Return modelview (Matrix4x4) property of GL")]
    public class GLmodelviewGet : LogicBlock
    {
        /// <summary>
        /// The handler is bound by a string name the compiler does not check. GL.modelview is read
        /// each time, so the result reflects any change made since the last request.
        /// </summary>
        [ParameterEvents(OnGetValueDelegate = "modelviewOut_onGetValue")]
        public Variable modelview;
        
        public void modelviewOut_onGetValue(VariableEventArgs args)
        {
           args.variableValue = GL.modelview;
        }
    }
}
