/*
 * Wraps the two-argument Mesh.CombineMeshes. In takes the target mesh, the combine array and the
 * mergeSubMeshes flag, combines the listed meshes into the target, echoes the two inputs back on
 * their output pins, publishes the mesh and then fires the parameterless trigger. Without a mesh
 * it reports the error and fires Error.
 */
namespace Obvobex.Elrivik.UnityEngineBlocks
{
    using Obvobex.Elrivik.Runtime;

    [VisualLogicBlock("CombineMeshes", "UnityEngine/Mesh", ParentName = "Mesh Do")]
    [VisualLogicBlockDescription(@"Mesh.CombineMeshes()

Input parameters:
 - Mesh Instance (Mesh)
 - combine (CombineInstance[])
 - mergeSubMeshes (Boolean)

Output parameters:
 - combine (CombineInstance[])
 - mergeSubMeshes (Boolean)
")]
    public class MeshCombineMeshesDo1 : LogicBlock
    {

        [Parameter(VariableType.Input, typeof(UnityEngine.Mesh), Name = "Mesh Instance")]
        public Variable MeshIn;

        [Parameter(VariableType.Output, typeof(string), Name = "Error Message")]
        public Variable errorMessage;

        [Parameter(VariableType.Input, typeof(UnityEngine.CombineInstance[]), Name = "combine")]
        public Variable combineIn;

        [Parameter(VariableType.Output, typeof(UnityEngine.CombineInstance[]), Name = "combine")]
        public Variable combineOut;

        [Parameter(VariableType.Input, typeof(bool), Name = "mergeSubMeshes")]
        public Variable mergeSubMeshesIn;

        [Parameter(VariableType.Output, typeof(bool), Name = "mergeSubMeshes")]
        public Variable mergeSubMeshesOut;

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
            // As in the other mesh blocks, a missing, non-Mesh or destroyed mesh input fails this
            // null check.
            var meshInstanceFromMesh = MeshIn.Value as UnityEngine.Mesh;
            if (meshInstanceFromMesh == null)
            {
                errorMessage.Value = "Mesh Instance is NULL";
                ActivateTrigger("Error");
                return;
            }

            // useMatrices is not passed, so Unity's default governs how each CombineInstance
            // transform is used. A null or non-bool mergeSubMeshes value makes the unboxing cast
            // throw before any output is set.
            meshInstanceFromMesh.CombineMeshes((UnityEngine.CombineInstance[])combineIn.Value, (bool)mergeSubMeshesIn.Value);

            combineOut.Value = combineIn.Value;

            mergeSubMeshesOut.Value = mergeSubMeshesIn.Value;

            result.Value = meshInstanceFromMesh;



            this.ActivateTrigger();
        }


    }
}
