/*
 * Calls GetInstanceID on a Renderer input and returns the int on result. The In entry trigger
 * casts the input and reports a missing or destroyed renderer through errorMessage and the Error
 * trigger. Otherwise it stores the ID and activates the parameterless trigger. The class itself
 * carries System.Obsolete, so any code that refers to it gets an obsolete warning.
 */
using Obvobex.Elrivik.Runtime;
using UnityEngine;
namespace Obvobex.Elrivik.UnityEngineBlocks
{
    [VisualLogicBlock("GetInstanceID", "UnityEngine/Renderer", ParentName = "[Inherited] Renderer Do")]
    [VisualLogicBlockDescription(@"Renderer.GetInstanceID()

Input parameters:
 - Renderer Instance (Renderer)

Output parameters:
 - result (Int32)
")]
    [System.Obsolete]
    public class RendererGetInstanceIDDo : LogicBlock
    {
        [Parameter(Obvobex.Elrivik.Runtime.VariableType.Input, typeof(Renderer), Name = "Renderer Instance")]
        public Variable RendererIn;
        [Parameter(Obvobex.Elrivik.Runtime.VariableType.Output, typeof(string), Name = "Error Message")]
        public Variable errorMessage;
        [Parameter(Obvobex.Elrivik.Runtime.VariableType.Output, typeof(int), Name = "result")]
        public Variable result;
        public override void OnInitializeDefaultData()
        {
            RegisterOutputTrigger("Exit");
            RegisterOutputTrigger("Error"); ;
        }
        [Obvobex.Elrivik.Runtime.EntryTrigger]
        public void In()
        {
            // Result class
            Renderer instance = RendererIn.Value as Renderer;
            // Input params
            if (instance == null)
            {

                // The message is set before Error fires, so it is in place when that trigger is
                // activated; a successful run leaves it unchanged.
                errorMessage.Value = "Renderer Instance is NULL";
                ActivateTrigger("Error");
                return;
            }
            // ********************
            // result
            result.Value = instance.GetInstanceID();
            // ********************
            // Success
            ActivateTrigger();
        }
    }
}
