/*
 * Reads the index list of one submesh of a mesh as a triangle strip onto the result pin, echoes
 * the submesh number on its output pin and fires the parameterless trigger. Without a mesh it sets
 * the error message and fires Error.
 */
namespace Obvobex.Elrivik.UnityEngineBlocks
{
    using Obvobex.Elrivik.Runtime;

    [VisualLogicBlock("GetTriangleStrip", "UnityEngine/Mesh", ParentName = "Mesh Do")]
    [VisualLogicBlockDescription(@"Mesh.GetTriangleStrip()

Input parameters:
 - Mesh Instance (Mesh)
 - submesh (Int32)

Output parameters:
 - submesh (Int32)
 - result (Int32[])
")]
    public class MeshGetTriangleStripDo : LogicBlock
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

            // In a strip each index after the first two forms a triangle with the two before it,
            // so a result of 6 indices describes 4 triangles. A null or non-int submesh value
            // makes the unboxing cast throw.
            result.Value = meshInstanceFromMesh.GetTriangleStrip((int)submeshIn.Value);

            submeshOut.Value = submeshIn.Value;


            this.ActivateTrigger();
        }


    }
}
