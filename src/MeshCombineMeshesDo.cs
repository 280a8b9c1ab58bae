/*
 * Wraps the three-argument Mesh.CombineMeshes as a visual logic block. In reads the target mesh,
 * the combine array and the two flags from input pins and merges the listed meshes into the
 * target. It then echoes each input back on a matching output pin and publishes the target mesh
 * before firing the parameterless trigger. A missing mesh writes an error message and fires Error
 * instead.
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
 - useMatrices (Boolean)

Output parameters:
 - combine (CombineInstance[])
 - mergeSubMeshes (Boolean)
 - useMatrices (Boolean)
")]
    public class MeshCombineMeshesDo : LogicBlock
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

        [Parameter(VariableType.Input, typeof(bool), Name = "useMatrices")]
        public Variable useMatricesIn;

        [Parameter(VariableType.Output, typeof(bool), Name = "useMatrices")]
        public Variable useMatricesOut;

        [Parameter(VariableType.Output, typeof(UnityEngine.Mesh), Name = "Mesh")]
        public Variable result;


        /// <summary>
        /// Registers the two named output triggers the block can fire; In uses Error by name for
        /// the null-mesh case.
        /// </summary>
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

            // The casts run before any output is written. A null or non-bool flag value makes its
            // unboxing cast throw, and In then leaves without firing any trigger or changing any
            // output. mergeSubMeshes true folds everything into one submesh; useMatrices true
            // applies each CombineInstance transform.
            meshInstanceFromMesh.CombineMeshes((UnityEngine.CombineInstance[])combineIn.Value, (bool)mergeSubMeshesIn.Value, (bool)useMatricesIn.Value);

            combineOut.Value = combineIn.Value;

            mergeSubMeshesOut.Value = mergeSubMeshesIn.Value;

            useMatricesOut.Value = useMatricesIn.Value;

            result.Value = meshInstanceFromMesh;



            this.ActivateTrigger();
        }


    }
}
