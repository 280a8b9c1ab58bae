/*
 * Submits one vertex from a Vector3 with GL.Vertex, echoes it to vOut and activates the exit and
 * custom triggers. It uses the color and texture coordinates set before it, and belongs inside a
 * Begin/End batch.
 */
namespace Obvobex.Elrivik.UnityEngineBlocks
{
    using Obvobex.Elrivik.Runtime;
    using UnityEngine;
    

    /// <summary>
    /// GL.Vertex()
    /// 
    /// Input parameters:
    ///  - v (Vector3)
    /// 
    /// Output parameters:
    ///  - v (Vector3)
    /// </summary>
    [VisualLogicBlock("Vertex", "UnityEngine/GL", ParentName = "GL Do")]
    [VisualLogicBlockDescription(@"GL.Vertex()

Input parameters:
 - v (Vector3)

Output parameters:
 - v (Vector3)
")]
    public class GLVertexDo : LogicBlock
    {
        public Variable vIn;
        public Variable vOut;

        public override void OnInitializeDefaultData()
        {
            this.RegisterOutputTrigger("Exit");
        }

        /// <summary>
        /// The vertex is sent before the triggers fire, so a chain of these blocks adds vertices in
        /// the order the chain runs.
        /// </summary>
        [EntryTrigger]
        public void In()
        {
            GL.Vertex((Vector3)this.vIn.Value);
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
