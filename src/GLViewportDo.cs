/*
 * Sets the GL viewport to the pixel rectangle in pixelRectIn, copies it to pixelRectOut and
 * activates the exit and custom triggers. Its variables carry Parameter attributes that declare
 * the type as Rect and share the name "pixelRect".
 */
namespace Obvobex.Elrivik.UnityEngineBlocks
{
    using Obvobex.Elrivik.Runtime;
    using UnityEngine;
    

    /// <summary>
    /// GL.Viewport()
    /// 
    /// Input parameters:
    ///  - pixelRect (Rect)
    /// 
    /// Output parameters:
    ///  - pixelRect (Rect)
    /// </summary>
    [VisualLogicBlock("Viewport", "UnityEngine/GL", ParentName = "GL Do")]
    [VisualLogicBlockDescription(@"GL.Viewport()

Input parameters:
 - pixelRect (Rect)

Output parameters:
 - pixelRect (Rect)
")]
    public class GLViewportDo : LogicBlock
    {
        [Parameter(VariableType.In, typeof(Rect), Name = "pixelRect")]
        public Variable pixelRectIn;
        
        [Parameter(VariableType.Out, typeof(Rect), Name = "pixelRect")]
        public Variable pixelRectOut;

        public override void OnInitializeDefaultData()
        {
            this.RegisterOutputTrigger("Exit");
        }

        /// <summary>
        /// Example: Rect(0, 0, 400, 300) limits drawing to a 400 by 300 pixel area at the origin,
        /// and pixelRectOut then holds that same rect.
        /// </summary>
        [EntryTrigger]
        public void In()
        {
            GL.Viewport((Rect)this.pixelRectIn.Value);
            this.pixelRectOut.Value = this.pixelRectIn.Value;
            this.ActivateTrigger();
            this.ActivateCustomTriggers();
        }

        public override bool GetUseCustomTriggers()
        {
            return true;
        }
    }
}
