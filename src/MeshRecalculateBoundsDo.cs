/*
 * Wraps Mesh.RecalculateBounds. In takes a mesh, recomputes its bounding volume from its vertices,
 * forwards the mesh on the Mesh output and fires the parameterless trigger; a missing mesh instead
 * sets the error message and fires Error.
 */
namespace Obvobex.Elrivik.UnityEngineBlocks
{
    using Obvobex.Elrivik.Runtime;

    [VisualLogicBlock("RecalculateBounds", "UnityEngine/Mesh", ParentName = "Mesh Do")]
    [VisualLogicBlockDescription(@"Mesh.RecalculateBounds()

Input parameters:
 - Mesh Instance (Mesh)

")]
    public class MeshRecalculateBoundsDo : LogicBlock
    {

        [Parameter(VariableType.Input, typeof(UnityEngine.Mesh), Name = "Mesh Instance")]
        public Variable MeshIn;

        [Parameter(VariableType.Output, typeof(string), Name = "Error Message")]
        public Variable errorMessage;

        [Parameter(VariableType.Output, typeof(UnityEngine.Mesh), Name = "Mesh")]
        public Variable result;


        public override void OnInitializeDefaultData()
        {
            this.RegisterOutputTrigger("Exit");
            this.RegisterOutputTrigger("Error");
        }

        [EntryTrigger()]
        public void In()
        {
            // A non-Mesh value or a destroyed mesh also fails this check, because the as cast
            // yields null for the first and Unity's overloaded comparison treats the second as
            // null.
            var meshInstanceFromMesh = MeshIn.Value as UnityEngine.Mesh;
            if (meshInstanceFromMesh == null)
            {
                errorMessage.Value = "Mesh Instance is NULL";
                ActivateTrigger("Error");
                return;
            }

            meshInstanceFromMesh.RecalculateBounds();

            result.Value = meshInstanceFromMesh;



            this.ActivateTrigger();
        }


    }
}
