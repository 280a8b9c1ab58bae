/*
 * Sets the current texture coordinate from a Vector3 with GL.TexCoord, echoes it to vOut and
 * activates the exit and custom triggers. This is the packed-vector form of the TexCoord3 block.
 */
namespace Obvobex.Elrivik.UnityEngineBlocks
{
    using Obvobex.Elrivik.Runtime;
    using UnityEngine;
    

    /// <summary>
    /// GL.TexCoord()
    /// 
    /// Input parameters:
    ///  - v (Vector3)
    /// 
    /// Output parameters:
    ///  - v (Vector3)
    /// </summary>
    [VisualLogicBlock("TexCoord", "UnityEngine/GL", ParentName = "GL Do")]
    [VisualLogicBlockDescription(@"GL.TexCoord()

Input parameters:
 - v (Vector3)

Output parameters:
 - v (Vector3)
")]
    public class GLTexCoordDo : LogicBlock
    {
        public Variable vIn;
        public Variable vOut;

        public override void OnInitializeDefaultData()
        {
            this.RegisterOutputTrigger("Exit");
        }

        /// <summary>
        /// The coordinate is set before the output and triggers, so connected Vertex blocks pick it
        /// up.
        /// </summary>
        [EntryTrigger]
        public void In()
        {
            GL.TexCoord((Vector3)this.vIn.Value);
            this.vOut.Value = this.vIn.Value;
            this.ActivateTrigger();
            this.ActivateCustomTriggers();
        }

        public override bool GetUseCustomTriggers()
        {
            return true;
        }
    }
}
