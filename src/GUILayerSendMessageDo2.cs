/*
 * Forwards the single-argument SendMessage to a connected GUILayer's GameObject and copies the
 * method name input to methodNameOut. It stores the GUILayer itself in result and fires the
 * parameterless trigger. A missing, mistyped or destroyed instance sets the error message and
 * fires Error instead.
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
"\r\n" +
"Output parameters:\r\n" +
" - methodName (String)\r\n")]
    [VisualLogicBlock("SendMessage", "UnityEngine/GUILayer", ParentName = "[Inherited] GUILayer Do")]
    [Obsolete]
    public class GUILayerSendMessageDo2 : LogicBlock
    {
        public Variable GUILayerIn;
        [Parameter(VariableType.Out, typeof(string), Name = "Error Message")]
        public Variable errorMessage;
        [Parameter(VariableType.In, typeof(string), Name = "methodName")]
        public Variable methodNameIn;
        [Parameter(VariableType.Out, typeof(string), Name = "methodName")]
        public Variable methodNameOut;
        /// <summary>
        /// result has no Parameter attribute and is set to the GUILayer instance after the send.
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

            // The named method is invoked with no argument on every MonoBehaviour of the
            // GameObject. RequireReceiver applies, so an error is logged if no component defines
            // it.
            GUILayerComponent.SendMessage((string) methodNameIn.Value);
            // This copy runs after the call returns, so an exception from a receiver leaves
            // methodNameOut unchanged.
            methodNameOut.Value = methodNameIn.Value;
            result.Value = GUILayerComponent;
            
            ActivateTrigger();
        }

    }
}
