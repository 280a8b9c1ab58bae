/*
 * Calls CompareTag on a GUIElement taken from an input variable and routes flow by the outcome.
 * The entry trigger In stores the Boolean answer in result and copies the tag input to its output.
 * It then raises the parameterless trigger on a match or the one named FALSE on a mismatch.
 * OnInitializeDefaultData registers the TRUE and FALSE outputs.
 */
namespace Obvobex.Elrivik.UnityEngineBlocks
{
    using Obvobex.Elrivik.Runtime;
    using System;
    using System.Runtime.CompilerServices;
    using UnityEngine;

    [VisualLogicBlock("CompareTag", "UnityEngine/GUIElement", ParentName="[Inherited] GUIElement Do"), VisualLogicBlockDescription("GUIElement.CompareTag()\r\n\r\nInput parameters:\r\n - GUIElement Instance (GUIElement)\r\n - tag (String)\r\n\r\nOutput parameters:\r\n - tag (String)\r\n - result (Boolean)\r\n"), Obsolete]
    public class GUIElementCompareTagDo : LogicBlock
    {
        [Parameter(VariableType.Out, typeof(string), Name="Error Message")]
        public Variable errorMessage;
        public Variable GUIElementIn;
        [Parameter(VariableType.Out, typeof(bool), Name="result")]
        public Variable result;
        [Parameter(VariableType.In, typeof(string), Name="tag")]
        public Variable tagIn;
        [Parameter(VariableType.Out, typeof(string), Name="tag")]
        public Variable tagOut;

        [EntryTrigger]
        public void In()
        {
            // This is a direct cast, so a value of another type throws InvalidCastException here
            // rather than choosing an output.
            GUIElement component = (GUIElement) this.GUIElementIn.Value;
            this.result.Value = component.CompareTag((string) this.tagIn.Value);
            this.tagOut.Value = this.tagIn.Value;
            // The branch reads back the Boolean just stored, so result and tagOut already hold
            // their values when either trigger fires.
            if ((bool) this.result.Value)
            {
                base.ActivateTrigger();
            }
            else
            {
                base.ActivateTrigger("FALSE");
            }
        }

        public override void OnInitializeDefaultData()
        {
            base.RegisterOutputTrigger("TRUE");
            base.RegisterOutputTrigger("FALSE");
        }
    }
}
