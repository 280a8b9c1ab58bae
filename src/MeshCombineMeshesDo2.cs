/*
 * Wraps the single-argument Mesh.CombineMeshes. In combines the meshes listed in the combine input
 * into the mesh from the Mesh Instance pin, echoes the array on the combine output, publishes the
 * target mesh and fires the parameterless trigger; a null mesh instead sets the error message and
 * fires Error.
 */
namespace Obvobex.Elrivik.UnityEngineBlocks
{
    using Obvobex.Elrivik.Runtime;

    [VisualLogicBlock("CombineMeshes", "UnityEngine/Mesh", ParentName = "Mesh Do")]
    [VisualLogicBlockDescription(@"Mesh.CombineMeshes()

Input parameters:
 - Mesh Instance (Mesh)
 - combine (CombineInstance[])

Output parameters:
 - combine (CombineInstance[])
")]
    public class MeshCombineMeshesDo2 : LogicBlock
    {

        [Parameter(VariableType.Input, typeof(UnityEngine.Mesh), Name = "Mesh Instance")]
        public Variable MeshIn;

        [Parameter(VariableType.Output, typeof(string), Name = "Error Message")]
        public Variable errorMessage;

        [Parameter(VariableType.Input, typeof(UnityEngine.CombineInstance[]), Name = "combine")]
        public Variable combineIn;

        [Parameter(VariableType.Output, typeof(UnityEngine.CombineInstance[]), Name = "combine")]
        public Variable combineOut;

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

            // Both flags are left at Unity's defaults. A null array passes the cast and reaches
            // CombineMeshes, and the outputs below are written only if that call returns normally.
            meshInstanceFromMesh.CombineMeshes((UnityEngine.CombineInstance[])combineIn.Value);

            combineOut.Value = combineIn.Value;

            result.Value = meshInstanceFromMesh;



            this.ActivateTrigger();
        }


    }
}
