/*
 * Calls SendMessageUpwards with a method name, a value and SendMessageOptions on a GUIElement
 * taken from an input variable. In converts the instance with as. If the instance is missing or of
 * another type, In writes an error message and fires Error. Otherwise it sends the message and
 * copies the three inputs to their outputs. It then stores the element in result and fires the
 * parameterless trigger. OnInitializeDefaultData registers Exit and Error.
 */
namespace Obvobex.Elrivik.UnityEngineBlocks
{
    using Obvobex.Elrivik.Runtime;
    using System;
    using System.Runtime.CompilerServices;
    using UnityEngine;

    [VisualLogicBlock("SendMessageUpwards", "UnityEngine/GUIElement", ParentName="[Inherited] GUIElement Do"), Obsolete, VisualLogicBlockDescription("GUIElement.SendMessageUpwards()\r\n\r\nInput parameters:\r\n - GUIElement Instance (GUIElement)\r\n - methodName (String)\r\n - value (Object)\r\n - options (SendMessageOptions)\r\n\r\nOutput parameters:\r\n - methodName (String)\r\n - value (System.Object)\r\n - options (SendMessageOptions)\r\n")]
    public class GUIElementSendMessageUpwardsDo : LogicBlock
    {
        [Parameter(VariableType.Out, typeof(string), Name="Error Message")]
        public Variable errorMessage;
        public Variable GUIElementIn;
        [Parameter(VariableType.In, typeof(string), Name="methodName")]
        public Variable methodNameIn;
        [Parameter(VariableType.Out, typeof(string), Name="methodName")]
        public Variable methodNameOut;
        [Parameter(VariableType.In, typeof(SendMessageOptions), Name="options")]
        public Variable optionsIn;
        [Parameter(VariableType.Out, typeof(SendMessageOptions), Name="options")]
        public Variable optionsOut;
        public Variable result;
        [Parameter(VariableType.In, typeof(object), Name="value")]
        public Variable valueIn;
        [Parameter(VariableType.Out, typeof(object), Name="value")]
        public Variable valueOut;

        [EntryTrigger]
        public void In()
        {
            // The as conversion maps an empty or non-GUIElement value to null, so both cases take
            // the Error branch and send nothing.
            GUIElement element = this.GUIElementIn.Value as GUIElement;
            if (element == null)
            {
                this.errorMessage.Value = "GUIElement Instance is NULL";
                base.ActivateTrigger("Error");
            }
            else
            {
                // The value input is passed through as a plain object without a cast. optionsIn is
                // unboxed to the SendMessageOptions enum, so it must hold that type: null throws
                // NullReferenceException and any other type throws InvalidCastException.
                element.SendMessageUpwards((string) this.methodNameIn.Value, this.valueIn.Value, (SendMessageOptions) this.optionsIn.Value);
                this.methodNameOut.Value = this.methodNameIn.Value;
                this.valueOut.Value = this.valueIn.Value;
                this.optionsOut.Value = this.optionsIn.Value;
                // SendMessageUpwards returns void, so result receives the element itself, and
                // downstream reads of result get the same instance the message was sent from.
                this.result.Value = element;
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
