/*
 * Creates a new empty Mesh, puts it on the result pin and fires the parameterless trigger; if
 * anything in that sequence throws, it sets the error message and fires Error.
 */
namespace Obvobex.Elrivik.UnityEngineBlocks
{
    using Obvobex.Elrivik.Runtime;

    [VisualLogicBlock("Instance", "UnityEngine/Mesh", ParentName = "Mesh Create")]
    [VisualLogicBlockDescription(@"Mesh Constructor

Output parameters:
 - result (Instance of Mesh)
 - errorMessage (String)
")]
    public class MeshConstructor : LogicBlock
    {

        [Parameter(VariableType.Output, typeof(UnityEngine.Mesh), Name = "result")]
        public Variable result;

        [Parameter(VariableType.Output, typeof(string), Name = "Error Message")]
        public Variable errorMessage;


        public override void OnInitializeDefaultData()
        {
            this.RegisterOutputTrigger("Exit");
            this.RegisterOutputTrigger("Error");
        }

        [EntryTrigger()]
        public void In()
        {
            // The try also covers the ActivateTrigger call, so an exception raised from there is
            // reported as an object creation error too.
            try
            {

                result.Value = new UnityEngine.Mesh();
                ActivateTrigger();
            }
            catch
            {
                
                errorMessage.Value = "Object creation error!";
                ActivateTrigger("Error");
            }
        }


    }
}
