/*
 * Wraps Mesh.SetTriangleStrip. In writes an index array into one submesh of the supplied mesh as a
 * triangle strip, echoes the array and the submesh number on their output pins, publishes the mesh
 * and fires the parameterless trigger. With no mesh it sets the error message and fires Error.
 */
namespace Obvobex.Elrivik.UnityEngineBlocks
{
    using Obvobex.Elrivik.Runtime;

    [VisualLogicBlock("SetTriangleStrip", "UnityEngine/Mesh", ParentName = "Mesh Do")]
    [VisualLogicBlockDescription(@"Mesh.SetTriangleStrip()

Input parameters:
 - Mesh Instance (Mesh)
 - triangles (Int32[])
 - submesh (Int32)

Output parameters:
 - triangles (Int32[])
 - submesh (Int32)
")]
    public class MeshSetTriangleStripDo : LogicBlock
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

            // Each index after the first two makes a triangle with the previous two, so 5 indices
            // give 3 triangles. A null or non-int submesh value makes the unboxing cast throw, and
            // In leaves with no trigger fired.
            meshInstanceFromMesh.SetTriangleStrip((int[])trianglesIn.Value, (int)submeshIn.Value);

            trianglesOut.Value = trianglesIn.Value;

            submeshOut.Value = submeshIn.Value;

            result.Value = meshInstanceFromMesh;



            this.ActivateTrigger();
        }


    }
}
