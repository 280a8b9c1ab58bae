/*
 * Wraps Mesh.SetTriangles. In writes an index array as the triangle list of one submesh of the
 * supplied mesh, echoes the array and the submesh number on their output pins, publishes the mesh
 * and fires the parameterless trigger; a missing mesh sets the error message and fires Error.
 */
namespace Obvobex.Elrivik.UnityEngineBlocks
{
    using Obvobex.Elrivik.Runtime;

    [VisualLogicBlock("SetTriangles", "UnityEngine/Mesh", ParentName = "Mesh Do")]
    [VisualLogicBlockDescription(@"Mesh.SetTriangles()

Input parameters:
 - Mesh Instance (Mesh)
 - triangles (Int32[])
 - submesh (Int32)

Output parameters:
 - triangles (Int32[])
 - submesh (Int32)
")]
    public class MeshSetTrianglesDo : LogicBlock
    {

        [Parameter(VariableType.Input, typeof(UnityEngine.Mesh), Name = "Mesh Instance")]
        public Variable MeshIn;

        [Parameter(VariableType.Output, typeof(string), Name = "Error Message")]
        public Variable errorMessage;

        [Parameter(VariableType.Input, typeof(int[]), Name = "triangles")]
        public Variable trianglesIn;

        [Parameter(VariableType.Output, typeof(int[]), Name = "triangles")]
        public Variable trianglesOut;

        [Parameter(VariableType.Input, typeof(int), Name = "submesh")]
        public Variable submeshIn;

        [Parameter(VariableType.Output, typeof(int), Name = "submesh")]
        public Variable submeshOut;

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

            // The array is read in groups of three indices, one group per triangle, so 6 entries
            // set two triangles. A null or non-int submesh value throws in the unboxing cast and
            // nothing after it runs, so no output is written and no trigger fires.
            meshInstanceFromMesh.SetTriangles((int[])trianglesIn.Value, (int)submeshIn.Value);

            trianglesOut.Value = trianglesIn.Value;

            submeshOut.Value = submeshIn.Value;

            result.Value = meshInstanceFromMesh;



            this.ActivateTrigger();
        }


    }
}
