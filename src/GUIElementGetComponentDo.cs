/*
 * Calls the Type overload of GetComponent on a GUIElement taken from an input variable. In
 * converts the instance with as. If the instance is missing or of another type, In sets an error
 * message and fires Error. Otherwise it stores the found component in result, copies the type
 * input to typeOut, and fires the parameterless trigger. OnInitializeDefaultData registers the
 * Exit and Error outputs.
 */
namespace Obvobex.Elrivik.UnityEngineBlocks
{
    using Obvobex.Elrivik.Runtime;
    using System;
    using System.Runtime.CompilerServices;
    using UnityEngine;

    [VisualLogicBlock("GetComponent", "UnityEngine/GUIElement", ParentName="[Inherited] GUIElement Do"), VisualLogicBlockDescription("GUIElement.GetComponent()\r\n\r\nInput parameters:\r\n - GUIElement Instance (GUIElement)\r\n - type (Type)\r\n\r\nOutput parameters:\r\n - type (Type)\r\n - result (Component)\r\n"), Obsolete]
    public class GUIElementGetComponentDo : LogicBlock
    {
        [Parameter(VariableType.Out, typeof(string), Name="Error Message")]
        public Variable errorMessage;
        public Variable GUIElementIn;
        [Parameter(VariableType.Out, typeof(Component), Name="result")]
        public Variable result;
        [Parameter(VariableType.In, typeof(Type), Name="type")]
        public Variable typeIn;
        [Parameter(VariableType.Out, typeof(Type), Name="type")]
        public Variable typeOut;

        [EntryTrigger]
        public void In()
        {
            // The as conversion yields null both for an empty value and for a value that is not a
            // GUIElement, so both cases take the Error path.
            GUIElement element = this.GUIElementIn.Value as GUIElement;
            if (element == null)
            {
                // The message is stored before the Error trigger fires; result and typeOut keep
                // whatever they held before on this path.
                this.errorMessage.Value = "GUIElement Instance is NULL";
                base.ActivateTrigger("Error");
            }
            else
            {
                this.result.Value = element.GetComponent((Type) this.typeIn.Value);
                this.typeOut.Value = this.typeIn.Value;
                base.ActivateTrigger();
            }
        }

        public override void OnInitializeDefaultData()
        {
            base.RegisterOutputTrigger("Exit");
            base.RegisterOutputTrigger("Error");
        }
    }
}
