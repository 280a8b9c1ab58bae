/*
 * Calls the string overload of GetComponent on a GUIElement taken from an input variable, so the
 * component is looked up by a type name. In converts the instance with as. If the instance is
 * missing or of another type, In sets an error message and fires Error. Otherwise it stores the
 * found component, copies the name input to typeOut, and fires the parameterless trigger.
 * OnInitializeDefaultData registers Exit and Error.
 */
namespace Obvobex.Elrivik.UnityEngineBlocks
{
    using Obvobex.Elrivik.Runtime;
    using System;
    using System.Runtime.CompilerServices;
    using UnityEngine;

    [VisualLogicBlock("GetComponent", "UnityEngine/GUIElement", ParentName="[Inherited] GUIElement Do"), VisualLogicBlockDescription("GUIElement.GetComponent()\r\n\r\nInput parameters:\r\n - GUIElement Instance (GUIElement)\r\n - type (String)\r\n\r\nOutput parameters:\r\n - type (String)\r\n - result (Component)\r\n"), Obsolete]
    public class GUIElementGetComponentDo1 : LogicBlock
    {
        [Parameter(VariableType.Out, typeof(string), Name="Error Message")]
        public Variable errorMessage;
        public Variable GUIElementIn;
        [Parameter(VariableType.Out, typeof(Component), Name="result")]
        public Variable result;
        [Parameter(VariableType.In, typeof(string), Name="type")]
        public Variable typeIn;
        [Parameter(VariableType.Out, typeof(string), Name="type")]
        public Variable typeOut;

        [EntryTrigger]
        public void In()
        {
            // The as conversion yields null for an empty value and for a non-GUIElement value
            // alike, so both reach the Error branch.
            GUIElement element = this.GUIElementIn.Value as GUIElement;
            if (element == null)
            {
                this.errorMessage.Value = "GUIElement Instance is NULL";
                base.ActivateTrigger("Error");
            }
            else
            {
                // The input is cast to string, so it must hold a string or null; a value of
                // another type throws InvalidCastException here.
                this.result.Value = element.GetComponent((string) this.typeIn.Value);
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
