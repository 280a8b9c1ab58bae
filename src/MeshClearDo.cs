/*
 * Wraps Mesh.Clear as a visual logic block. In reads the mesh from its input pin, clears it in
 * place, publishes it on the Mesh output and fires the parameterless trigger; when no mesh is
 * supplied it writes an error message and fires Error instead.
 */
namespace Obvobex.Elrivik.UnityEngineBlocks
{
    using Obvobex.Elrivik.Runtime;

    [VisualLogicBlock("Clear", "UnityEngine/Mesh", ParentName = "Mesh Do")]
    [VisualLogicBlockDescription(@"Mesh.Clear()

Input parameters:
 - Mesh Instance (Mesh)

")]
    public class MeshClearDo : LogicBlock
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
            // The as cast together with Unity's overloaded null comparison sends a missing value,
            // a non-Mesh value or a destroyed mesh down the Error path.
            var meshInstanceFromMesh = MeshIn.Value as UnityEngine.Mesh;
            if (meshInstanceFromMesh == null)
            {
                errorMessage.Value = "Mesh Instance is NULL";
                ActivateTrigger("Error");
                return;
            }

            // Clears the mesh's data in place; result is written only after this returns, so if it
            // throws no output changes.
            meshInstanceFromMesh.Clear();

            result.Value = meshInstanceFromMesh;



            this.ActivateTrigger();
        }


    }
}
