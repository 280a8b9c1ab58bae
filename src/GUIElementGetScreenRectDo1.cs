/*
 * Calls the parameterless GetScreenRect on a GUIElement taken from an input variable. In converts
 * the instance with as. If the instance is missing or of another type, In writes an error message
 * and fires Error. Otherwise it stores the returned Rect in result and fires the parameterless
 * trigger. OnInitializeDefaultData registers the Exit and Error outputs.
 */
namespace Obvobex.Elrivik.UnityEngineBlocks
{
    using Obvobex.Elrivik.Runtime;
    using System.Runtime.CompilerServices;
    using UnityEngine;

    [VisualLogicBlock("GetScreenRect", "UnityEngine/GUIElement", ParentName="GUIElement Do"), VisualLogicBlockDescription("GUIElement.GetScreenRect()\r\n\r\nInput parameters:\r\n - GUIElement Instance (GUIElement)\r\n\r\nOutput parameters:\r\n - result (Rect)\r\n")]
    public class GUIElementGetScreenRectDo1 : LogicBlock
    {
        [Parameter(VariableType.Out, typeof(string), Name="Error Message")]
        public Variable errorMessage;
        public Variable GUIElementIn;
        public Variable result;

        [EntryTrigger]
        public void In()
        {
            // The as conversion yields null for an empty value and for a value of another type, so
            // both take the Error branch.
            GUIElement element = this.GUIElementIn.Value as GUIElement;
            if (element == null)
            {
                this.errorMessage.Value = "GUIElement Instance is NULL";
                base.ActivateTrigger("Error");
            }
            else
            {
                // The Rect struct is boxed when stored in result.
                this.result.Value = element.GetScreenRect();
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
