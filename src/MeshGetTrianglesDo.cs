/*
 * Reads the triangle index list of one submesh onto the result pin, echoes the submesh number on
 * its own output pin, and fires the parameterless trigger; a missing mesh sets the error message
 * and fires Error.
 */
namespace Obvobex.Elrivik.UnityEngineBlocks
{
    using Obvobex.Elrivik.Runtime;

    [VisualLogicBlock("GetTriangles", "UnityEngine/Mesh", ParentName = "Mesh Do")]
    [VisualLogicBlockDescription(@"Mesh.GetTriangles()

Input parameters:
 - Mesh Instance (Mesh)
 - submesh (Int32)

Output parameters:
 - submesh (Int32)
 - result (Int32[])
")]
    public class MeshGetTrianglesDo : LogicBlock
    {

        [Parameter(VariableType.Input, typeof(UnityEngine.Mesh), Name = "Mesh Instance")]
        public Variable MeshIn;

        [Parameter(VariableType.Output, typeof(string), Name = "Error Message")]
        public Variable errorMessage;

        [Parameter(VariableType.Input, typeof(int), Name = "submesh")]
        public Variable submeshIn;

        [Parameter(VariableType.Output, typeof(int), Name = "submesh")]
        public Variable submeshOut;

        [Parameter(VariableType.Output, typeof(int[]), Name = "result")]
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

            // Indices come in groups of three, one group per triangle, so a quad made of two
            // triangles yields 6 ints. A null or non-int submesh value makes the unboxing cast
            // throw before any output is written.
            result.Value = meshInstanceFromMesh.GetTriangles((int)submeshIn.Value);

            submeshOut.Value = submeshIn.Value;


            this.ActivateTrigger();
        }


    }
}
