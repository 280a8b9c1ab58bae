/*
 * Calls GetComponentInChildren with a Type on a GUIElement taken from an input variable. In
 * converts the instance with as. If the instance is missing or of another type, In writes an error
 * message and fires Error. Otherwise it stores the found component in result, copies tIn to tOut,
 * and fires the parameterless trigger. OnInitializeDefaultData registers the Exit and Error
 * outputs.
 */
namespace Obvobex.Elrivik.UnityEngineBlocks
{
    using Obvobex.Elrivik.Runtime;
    using System;
    using System.Runtime.CompilerServices;
    using UnityEngine;

    [VisualLogicBlock("GetComponentInChildren", "UnityEngine/GUIElement", ParentName="[Inherited] GUIElement Do"), VisualLogicBlockDescription("GUIElement.GetComponentInChildren()\r\n\r\nInput parameters:\r\n - GUIElement Instance (GUIElement)\r\n - t (Type)\r\n\r\nOutput parameters:\r\n - t (Type)\r\n - result (Component)\r\n"), Obsolete]
    public class GUIElementGetComponentInChildrenDo : LogicBlock
    {
        [Parameter(VariableType.Out, typeof(string), Name="Error Message")]
        public Variable errorMessage;
        public Variable GUIElementIn;
        [Parameter(VariableType.Out, typeof(Component), Name="result")]
        public Variable result;
        [Parameter(VariableType.In, typeof(Type), Name="t")]
        public Variable tIn;
        [Parameter(VariableType.Out, typeof(Type), Name="t")]
        public Variable tOut;

        [EntryTrigger]
        public void In()
        {
            // The as conversion turns an empty or wrongly typed value into null, so both cases
            // take the Error branch instead of throwing.
            GUIElement element = this.GUIElementIn.Value as GUIElement;
            if (element == null)
            {
                this.errorMessage.Value = "GUIElement Instance is NULL";
                base.ActivateTrigger("Error");
            }
            else
            {
                this.result.Value = element.GetComponentInChildren((Type) this.tIn.Value);
                // tOut is copied only after the call succeeds, so on the Error path it keeps its
                // earlier value.
                this.tOut.Value = this.tIn.Value;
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
