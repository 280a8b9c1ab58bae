/*
 * Forwards SendMessageUpwards, with an argument and SendMessageOptions, from a connected GUILayer.
 * It copies all three inputs to their paired outputs and stores the GUILayer itself in result. A
 * missing, mistyped or destroyed instance sets the error message and fires Error. Otherwise the
 * parameterless trigger fires once the message has been delivered.
 */
namespace Obvobex.Elrivik.UnityEngineBlocks
{
    using System;
    using Obvobex.Elrivik.Runtime;
    using UnityEngine;

    [VisualLogicBlockDescription(
"GUILayer.SendMessageUpwards()\r\n" +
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
    [VisualLogicBlock("SendMessageUpwards", "UnityEngine/GUILayer", ParentName = "[Inherited] GUILayer Do")]
    [Obsolete]
    public class GUILayerSendMessageUpwardsDo : LogicBlock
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
        /// result has no Parameter attribute; In assigns the GUILayer instance to it after the
        /// send.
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
            // Null, non-GUILayer and destroyed values all compare equal to null here.
            GUILayer GUILayerComponent = GUILayerIn.Value as GUILayer;

            if (GUILayerComponent == null)
            {
                errorMessage.Value = "GUILayer Instance is NULL";
                ActivateTrigger("Error");
                return;
            }

            // The named method is called on every MonoBehaviour of the GameObject and then of each
            // ancestor up to the root. Example: a GUILayer three levels deep reaches scripts on
            // its own object, its parent and its grandparent. The options cast needs a boxed
            // SendMessageOptions, and null throws before any output is written.
            GUILayerComponent.SendMessageUpwards((string) methodNameIn.Value, (System.Object) valueIn.Value, (SendMessageOptions) optionsIn.Value);
            methodNameOut.Value = methodNameIn.Value;
            valueOut.Value = valueIn.Value;
            optionsOut.Value = optionsIn.Value;
            // The copies and this assignment follow the send, so a receiver exception leaves them
            // unchanged.
            result.Value = GUILayerComponent;
            
            ActivateTrigger();
        }

    }
}
