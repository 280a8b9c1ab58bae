/*
 * Calls the Type overload of GetComponents on a GUIElement taken from an input variable and
 * exposes the returned array. In converts the instance with as. If the instance is missing or of
 * another type, In sets an error message and fires Error. Otherwise it stores the array in result,
 * copies the type input to typeOut, and fires the parameterless trigger. OnInitializeDefaultData
 * registers Exit and Error.
 */
namespace Obvobex.Elrivik.UnityEngineBlocks
{
    using Obvobex.Elrivik.Runtime;
    using System;
    using System.Runtime.CompilerServices;
    using UnityEngine;

    [VisualLogicBlock("GetComponents", "UnityEngine/GUIElement", ParentName="[Inherited] GUIElement Do"), VisualLogicBlockDescription("GUIElement.GetComponents()\r\n\r\nInput parameters:\r\n - GUIElement Instance (GUIElement)\r\n - type (Type)\r\n\r\nOutput parameters:\r\n - type (Type)\r\n - result (Component[])\r\n"), Obsolete]
    public class GUIElementGetComponentsDo : LogicBlock
    {
        [Parameter(VariableType.Out, typeof(string), Name="Error Message")]
        public Variable errorMessage;
        public Variable GUIElementIn;
        [Parameter(VariableType.Out, typeof(Component[]), Name="result")]
        public Variable result;
        [Parameter(VariableType.In, typeof(Type), Name="type")]
        public Variable typeIn;
        [Parameter(VariableType.Out, typeof(Type), Name="type")]
        public Variable typeOut;

        [EntryTrigger]
        public void In()
        {
            // The as conversion maps both an empty value and a non-GUIElement value to null, and
            // both then take the Error branch.
            GUIElement element = this.GUIElementIn.Value as GUIElement;
            if (element == null)
            {
                this.errorMessage.Value = "GUIElement Instance is NULL";
                base.ActivateTrigger("Error");
            }
            else
            {
                // The returned array goes into result, whose Parameter attribute declares it as
                // Component[].
                this.result.Value = element.GetComponents((Type) this.typeIn.Value);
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
