/*
 * Forwards SendMessage, with an argument and SendMessageOptions, to a connected GUILayer's
 * GameObject. It then copies the method name, value and options inputs to their paired outputs and
 * stores the GUILayer itself in result. A missing, mistyped or destroyed instance sets the error
 * message and fires Error instead. After a successful send the parameterless trigger fires.
 */
namespace Obvobex.Elrivik.UnityEngineBlocks
{
    using System;
    using Obvobex.Elrivik.Runtime;
    using UnityEngine;

    [VisualLogicBlockDescription(
"GUILayer.SendMessage()\r\n" +
"\r\n" +
"Input parameters:\r\n" +
" - GUILayer Instance (GUILayer)\r\n" +
" - methodName (String)\r\n" +
" - value (Object)\r\n" +
" - options (SendMessageOptions)\r\n" +
"\r\n" +
"Output parameters:\r\n" +
" - methodName (String)\r\n" +
" - value (System.Object)\r\n" +
" - options (SendMessageOptions)\r\n")]
    [VisualLogicBlock("SendMessage", "UnityEngine/GUILayer", ParentName = "[Inherited] GUILayer Do")]
    [Obsolete]
    public class GUILayerSendMessageDo : LogicBlock
    {
        public Variable GUILayerIn;
        [Parameter(VariableType.Out, typeof(string), Name = "Error Message")]
        public Variable errorMessage;
        [Parameter(VariableType.In, typeof(string), Name = "methodName")]
        public Variable methodNameIn;
        [Parameter(VariableType.Out, typeof(string), Name = "methodName")]
        public Variable methodNameOut;
        [Parameter(VariableType.In, typeof(System.Object), Name = "value")]
        public Variable valueIn;
        [Parameter(VariableType.Out, typeof(System.Object), Name = "value")]
        public Variable valueOut;
        [Parameter(VariableType.In, typeof(SendMessageOptions), Name = "options")]
        public Variable optionsIn;
        [Parameter(VariableType.Out, typeof(SendMessageOptions), Name = "options")]
        public Variable optionsOut;
        /// <summary>
        /// Unlike the other outputs, result has no Parameter attribute; In assigns the GUILayer
        /// instance to it after the send.
        /// </summary>
        public Variable result;

        public override void OnInitializeDefaultData()
        {
            RegisterOutputTrigger("Exit");
            RegisterOutputTrigger("Error");
        }

        [EntryTrigger()]
        public void In()
        {
            // The as-cast plus Unity's == sends null, non-GUILayer and destroyed inputs to Error.
            GUILayer GUILayerComponent = GUILayerIn.Value as GUILayer;

            if (GUILayerComponent == null)
            {
                errorMessage.Value = "GUILayer Instance is NULL";
                ActivateTrigger("Error");
                return;
            }

            // Calls the named method on every MonoBehaviour of the same GameObject, passing value.
            // With RequireReceiver an error is logged when no component has that method, while
            // DontRequireReceiver stays silent. Unboxing the options requires a SendMessageOptions
            // value, and null throws before any output is written.
            GUILayerComponent.SendMessage((string) methodNameIn.Value, (System.Object) valueIn.Value, (SendMessageOptions) optionsIn.Value);
            methodNameOut.Value = methodNameIn.Value;
            valueOut.Value = valueIn.Value;
            optionsOut.Value = optionsIn.Value;
            // The echoes and this assignment run only after SendMessage returns, so an exception
            // inside a receiver leaves them unchanged.
            result.Value = GUILayerComponent;
            
            ActivateTrigger();
        }

    }
}
