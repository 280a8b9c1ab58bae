/*
 * Calls GetComponentsInChildren with a Type and an includeInactive flag on a GUIElement taken from
 * an input variable. In converts the instance with as. If the instance is missing or of another
 * type, In writes an error message and fires Error. Otherwise it stores the returned array in
 * result and copies both inputs to their outputs. It then fires the parameterless trigger.
 * OnInitializeDefaultData registers Exit and Error.
 */
namespace Obvobex.Elrivik.UnityEngineBlocks
{
    using Obvobex.Elrivik.Runtime;
    using System;
    using System.Runtime.CompilerServices;
    using UnityEngine;

    [VisualLogicBlock("GetComponentsInChildren", "UnityEngine/GUIElement", ParentName="[Inherited] GUIElement Do"), VisualLogicBlockDescription("GUIElement.GetComponentsInChildren()\r\n\r\nInput parameters:\r\n - GUIElement Instance (GUIElement)\r\n - t (Type)\r\n - includeInactive (Boolean)\r\n\r\nOutput parameters:\r\n - t (Type)\r\n - includeInactive (Boolean)\r\n - result (Component[])\r\n"), Obsolete]
    public class GUIElementGetComponentsInChildrenDo1 : LogicBlock
    {
        [Parameter(VariableType.Out, typeof(string), Name="Error Message")]
        public Variable errorMessage;
        public Variable GUIElementIn;
        [Parameter(VariableType.In, typeof(bool), Name="includeInactive")]
        public Variable includeInactiveIn;
        [Parameter(VariableType.Out, typeof(bool), Name="includeInactive")]
        public Variable includeInactiveOut;
        [Parameter(VariableType.Out, typeof(Component[]), Name="result")]
        public Variable result;
        [Parameter(VariableType.In, typeof(Type), Name="t")]
        public Variable tIn;
        [Parameter(VariableType.Out, typeof(Type), Name="t")]
        public Variable tOut;

        [EntryTrigger]
        public void In()
        {
            // The as conversion turns an empty or wrongly typed value into null, so both cases
            // take the Error branch.
            GUIElement element = this.GUIElementIn.Value as GUIElement;
            if (element == null)
            {
                this.errorMessage.Value = "GUIElement Instance is NULL";
                base.ActivateTrigger("Error");
            }
            else
            {
                // includeInactiveIn is unboxed with a bool cast, so it must hold a Boolean: a null
                // value throws NullReferenceException and any other type throws
                // InvalidCastException.
                this.result.Value = element.GetComponentsInChildren((Type) this.tIn.Value, (bool) this.includeInactiveIn.Value);
                this.tOut.Value = this.tIn.Value;
                // Both echo outputs are written only after the call returns, so on the Error path
                // they keep their previous values.
                this.includeInactiveOut.Value = this.includeInactiveIn.Value;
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
