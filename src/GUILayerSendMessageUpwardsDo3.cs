/*
 * Forwards SendMessageUpwards with a method name and SendMessageOptions but no argument. It copies
 * both inputs to their paired outputs and stores the GUILayer itself in result. A missing,
 * mistyped or destroyed instance sets the error message and fires Error. Otherwise the
 * parameterless trigger fires after delivery.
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
" - options (SendMessageOptions)\r\n" +
"\r\n" +
"Output parameters:\r\n" +
" - methodName (String)\r\n" +
" - options (SendMessageOptions)\r\n")]
    [VisualLogicBlock("SendMessageUpwards", "UnityEngine/GUILayer", ParentName = "[Inherited] GUILayer Do")]
    [Obsolete]
    public class GUILayerSendMessageUpwardsDo3 : LogicBlock
    {
        public Variable GUILayerIn;
        [Parameter(VariableType.Out, typeof(string), Name = "Error Message")]
        public Variable errorMessage;
        [Parameter(VariableType.In, typeof(string), Name = "methodName")]
        public Variable methodNameIn;
        [Parameter(VariableType.Out, typeof(string), Name = "methodName")]
        public Variable methodNameOut;
        [Parameter(VariableType.In, typeof(SendMessageOptions), Name = "options")]
        public Variable optionsIn;
        [Parameter(VariableType.Out, typeof(SendMessageOptions), Name = "options")]
        public Variable optionsOut;
        /// <summary>
        /// result has no Parameter attribute; In assigns the GUILayer instance to it once the send
        /// completes.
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

            // The options decide whether a missing handler along the GameObject-and-ancestors
            // chain logs an error: RequireReceiver logs one and DontRequireReceiver stays silent.
            // Unboxing needs a SendMessageOptions value, and null throws before any output is
            // written.
            GUILayerComponent.SendMessageUpwards((string) methodNameIn.Value, (SendMessageOptions) optionsIn.Value);
            methodNameOut.Value = methodNameIn.Value;
            // Both copies follow the call, so outputs reflect the inputs exactly as this send used
            // them.
            optionsOut.Value = optionsIn.Value;
            result.Value = GUILayerComponent;
            
            ActivateTrigger();
        }

    }
}
