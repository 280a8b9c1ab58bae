/*
 * Wraps GetComponents(Type) for a GUILayer. On entry it checks the instance, and if there is no
 * usable instance it writes a message and fires Error. Otherwise it stores every matching
 * component on the same GameObject in result and copies the type input to typeOut. The Exit and
 * Error triggers are registered up front so In can select one.
 */
namespace Obvobex.Elrivik.UnityEngineBlocks
{
    using System;
    using Obvobex.Elrivik.Runtime;
    using UnityEngine;

    [VisualLogicBlockDescription(
"GUILayer.GetComponents()\r\n" +
"\r\n" +
"Input parameters:\r\n" +
" - GUILayer Instance (GUILayer)\r\n" +
" - type (Type)\r\n" +
"\r\n" +
"Output parameters:\r\n" +
" - type (Type)\r\n" +
" - result (Component[])\r\n")]
    [VisualLogicBlock("GetComponents", "UnityEngine/GUILayer", ParentName = "[Inherited] GUILayer Do")]
    [Obsolete]
    public class GUILayerGetComponentsDo : LogicBlock
    {
        public Variable GUILayerIn;
        [Parameter(VariableType.Out, typeof(string), Name = "Error Message")]
        public Variable errorMessage;
        [Parameter(VariableType.In, typeof(Type), Name = "type")]
        public Variable typeIn;
        [Parameter(VariableType.Out, typeof(Type), Name = "type")]
        public Variable typeOut;
        [Parameter(VariableType.Out, typeof(Component[]), Name = "result")]
        public Variable result;

        public override void OnInitializeDefaultData()
        {
            RegisterOutputTrigger("Exit");
            RegisterOutputTrigger("Error");
        }

        [EntryTrigger()]
        public void In()
        {
            // The as-cast yields null for a missing value or a value of another type, and Unity's
            // overloaded == also treats a destroyed GUILayer as null, so all three cases take the
            // Error path.
            GUILayer GUILayerComponent = GUILayerIn.Value as GUILayer;

            if (GUILayerComponent == null)
            {
                errorMessage.Value = "GUILayer Instance is NULL";
                ActivateTrigger("Error");
                // Returning early leaves result and typeOut holding their previous values.
                return;
            }

            // Example: asking for Camera on an object with one Camera gives a one-element array,
            // and asking for a type the object lacks gives an empty array.
            result.Value = GUILayerComponent.GetComponents((Type) typeIn.Value);
            typeOut.Value = typeIn.Value;
            
            ActivateTrigger();
        }

    }
}
