/*
 * Calls SendMessageUpwards with a method name and a value on a GUIElement taken from an input
 * variable, using the overload without options. In converts the instance with as. If the instance
 * is missing or of another type, In writes an error message and fires Error. Otherwise it sends
 * the message, copies both inputs to their outputs, stores the element in result, and fires the
 * parameterless trigger. OnInitializeDefaultData registers Exit and Error.
 */
namespace Obvobex.Elrivik.UnityEngineBlocks
{
    using Obvobex.Elrivik.Runtime;
    using System;
    using System.Runtime.CompilerServices;
    using UnityEngine;

    [VisualLogicBlock("SendMessageUpwards", "UnityEngine/GUIElement", ParentName="[Inherited] GUIElement Do"), VisualLogicBlockDescription("GUIElement.SendMessageUpwards()\r\n\r\nInput parameters:\r\n - GUIElement Instance (GUIElement)\r\n - methodName (String)\r\n - value (Object)\r\n\r\nOutput parameters:\r\n - methodName (String)\r\n - value (System.Object)\r\n"), Obsolete]
    public class GUIElementSendMessageUpwardsDo1 : LogicBlock
    {
        [Parameter(VariableType.Out, typeof(string), Name="Error Message")]
        public Variable errorMessage;
        public Variable GUIElementIn;
        [Parameter(VariableType.In, typeof(string), Name="methodName")]
        public Variable methodNameIn;
        [Parameter(VariableType.Out, typeof(string), Name="methodName")]
        public Variable methodNameOut;
        public Variable result;
        [Parameter(VariableType.In, typeof(object), Name="value")]
        public Variable valueIn;
        [Parameter(VariableType.Out, typeof(object), Name="value")]
        public Variable valueOut;

        [EntryTrigger]
        public void In()
        {
            // The as conversion turns an empty or wrongly typed value into null, so no message is
            // sent on that path.
            GUIElement element = this.GUIElementIn.Value as GUIElement;
            if (element == null)
            {
                this.errorMessage.Value = "GUIElement Instance is NULL";
                base.ActivateTrigger("Error");
            }
            else
            {
                // methodNameIn is cast to string, so a value of another type throws
                // InvalidCastException; the value input goes through as a plain object.
                element.SendMessageUpwards((string) this.methodNameIn.Value, this.valueIn.Value);
                this.methodNameOut.Value = this.methodNameIn.Value;
                this.valueOut.Value = this.valueIn.Value;
                // SendMessageUpwards returns void, so result holds the element the message was
                // sent from rather than a return value.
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
