/*
 * Forwards the two-argument SendMessageUpwards from a connected GUILayer. It copies the method
 * name and value inputs to their paired outputs and stores the GUILayer itself in result. A
 * missing, mistyped or destroyed instance sets the error message and fires Error. Otherwise the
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
" - value (Object)\r\n" +
"\r\n" +
"Output parameters:\r\n" +
" - methodName (String)\r\n" +
" - value (System.Object)\r\n")]
    [VisualLogicBlock("SendMessageUpwards", "UnityEngine/GUILayer", ParentName = "[Inherited] GUILayer Do")]
    [Obsolete]
    public class GUILayerSendMessageUpwardsDo1 : LogicBlock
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
        /// <summary>
        /// result has no Parameter attribute and receives the GUILayer instance once the send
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

            // With no options argument, RequireReceiver applies, so an error is logged when
            // neither the GameObject nor any ancestor handles the method. Example: value 5 reaches
            // OnHit(5) on scripts of the object, its parent and so on up to the root.
            GUILayerComponent.SendMessageUpwards((string) methodNameIn.Value, (System.Object) valueIn.Value);
            methodNameOut.Value = methodNameIn.Value;
            valueOut.Value = valueIn.Value;
            result.Value = GUILayerComponent;
            
            ActivateTrigger();
        }

    }
}
