/*
 * Wraps Mesh.Optimize. In takes a mesh, reorders its data in place for rendering, puts the same
 * mesh on the Mesh output and fires the parameterless trigger, or sets the error message and fires
 * Error when no mesh arrives.
 */
namespace Obvobex.Elrivik.UnityEngineBlocks
{
    using Obvobex.Elrivik.Runtime;

    [VisualLogicBlock("Optimize", "UnityEngine/Mesh", ParentName = "Mesh Do")]
    [VisualLogicBlockDescription(@"Mesh.Optimize()

Input parameters:
 - Mesh Instance (Mesh)

")]
    public class MeshOptimizeDo : LogicBlock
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
            var meshInstanceFromMesh = MeshIn.Value as UnityEngine.Mesh;
            if (meshInstanceFromMesh == null)
            {
                errorMessage.Value = "Mesh Instance is NULL";
                ActivateTrigger("Error");
                return;
            }

            meshInstanceFromMesh.Optimize();

            // Passing the mesh on lets a following block keep working on it; this output is set
            // only if Optimize returned normally.
            result.Value = meshInstanceFromMesh;



            this.ActivateTrigger();
        }


    }
}
