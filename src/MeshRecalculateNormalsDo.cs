/*
 * Wraps Mesh.RecalculateNormals. In takes a mesh, recomputes its vertex normals from its triangles
 * and vertices, passes the same mesh to the Mesh output and fires the parameterless trigger, or
 * sets the error message and fires Error when the mesh input is null.
 */
namespace Obvobex.Elrivik.UnityEngineBlocks
{
    using Obvobex.Elrivik.Runtime;

    [VisualLogicBlock("RecalculateNormals", "UnityEngine/Mesh", ParentName = "Mesh Do")]
    [VisualLogicBlockDescription(@"Mesh.RecalculateNormals()

Input parameters:
 - Mesh Instance (Mesh)

")]
    public class MeshRecalculateNormalsDo : LogicBlock
    {

        [Parameter(VariableType.Input, typeof(UnityEngine.Mesh), Name = "Mesh Instance")]
        public Variable MeshIn;

        [Parameter(VariableType.Output, typeof(string), Name = "Error Message")]
        public Variable errorMessage;

        [Parameter(VariableType.Output, typeof(UnityEngine.Mesh), Name = "Mesh")]
        public Variable result;


        /// <summary>
        /// Both triggers are registered by name here; In fires Error by name and otherwise uses the
        /// parameterless call.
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

            meshInstanceFromMesh.RecalculateNormals();

            result.Value = meshInstanceFromMesh;



            this.ActivateTrigger();
        }


    }
}
