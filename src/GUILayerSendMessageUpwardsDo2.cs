/*
 * Forwards the single-argument SendMessageUpwards from a connected GUILayer and copies the method
 * name input to methodNameOut. It stores the GUILayer itself in result and fires the parameterless
 * trigger. A missing, mistyped or destroyed instance sets the error message and fires Error
 * instead.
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
"\r\n" +
"Output parameters:\r\n" +
" - methodName (String)\r\n")]
    [VisualLogicBlock("SendMessageUpwards", "UnityEngine/GUILayer", ParentName = "[Inherited] GUILayer Do")]
    [Obsolete]
    public class GUILayerSendMessageUpwardsDo2 : LogicBlock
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
            // Null, non-GUILayer and destroyed values all compare equal to null here.
            GUILayer GUILayerComponent = GUILayerIn.Value as GUILayer;

            if (GUILayerComponent == null)
            {
                errorMessage.Value = "GUILayer Instance is NULL";
                ActivateTrigger("Error");
                return;
            }

            // The method is invoked with no argument on the GameObject and each ancestor.
            // RequireReceiver applies, so an error is logged if no script along that chain defines
            // it.
            GUILayerComponent.SendMessageUpwards((string) methodNameIn.Value);
            // This copy runs after the call returns, so a receiver exception leaves methodNameOut
            // unchanged.
            methodNameOut.Value = methodNameIn.Value;
            result.Value = GUILayerComponent;
            
            ActivateTrigger();
        }

    }
}
