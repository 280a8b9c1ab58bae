/*
 * Reads the Unity instance ID of a supplied mesh onto the int result pin and fires the
 * parameterless trigger, or sets the error message and fires Error when the mesh input is missing.
 * The class carries Obsolete and is listed under the inherited group.
 */
namespace Obvobex.Elrivik.UnityEngineBlocks
{
    using Obvobex.Elrivik.Runtime;

    [VisualLogicBlock("GetInstanceID", "UnityEngine/Mesh", ParentName = "[Inherited] Mesh Do")]
    [VisualLogicBlockDescription(@"Mesh.GetInstanceID()

Input parameters:
 - Mesh Instance (Mesh)

Output parameters:
 - result (Int32)
")]
    [System.Obsolete()]
    public class MeshGetInstanceIDDo : LogicBlock
    {

        [Parameter(VariableType.Input, typeof(UnityEngine.Mesh), Name = "Mesh Instance")]
        public Variable MeshIn;

        [Parameter(VariableType.Output, typeof(string), Name = "Error Message")]
        public Variable errorMessage;

        [Parameter(VariableType.Output, typeof(int), Name = "result")]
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

            // The ID is only read here; the mesh itself is not changed and is not passed on to any
            // output.
            result.Value = meshInstanceFromMesh.GetInstanceID();



            this.ActivateTrigger();
        }


    }
}
