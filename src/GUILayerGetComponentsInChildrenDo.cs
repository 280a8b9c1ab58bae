/*
 * Wraps the single-argument GetComponentsInChildren for a GUILayer, searching its GameObject and
 * that object's descendants for components of the given type. A missing, mistyped or destroyed
 * instance sets the error message and fires Error. Otherwise the found array goes to result, the
 * type input is copied to tOut, and the parameterless trigger fires.
 */
namespace Obvobex.Elrivik.UnityEngineBlocks
{
    using System;
    using Obvobex.Elrivik.Runtime;
    using UnityEngine;

    [VisualLogicBlockDescription(
"GUILayer.GetComponentsInChildren()\r\n" +
"\r\n" +
"Input parameters:\r\n" +
" - GUILayer Instance (GUILayer)\r\n" +
" - t (Type)\r\n" +
"\r\n" +
"Output parameters:\r\n" +
" - t (Type)\r\n" +
" - result (Component[])\r\n")]
    [VisualLogicBlock("GetComponentsInChildren", "UnityEngine/GUILayer", ParentName = "[Inherited] GUILayer Do")]
    [Obsolete]
    public class GUILayerGetComponentsInChildrenDo : LogicBlock
    {
        public Variable GUILayerIn;
        [Parameter(VariableType.Out, typeof(string), Name = "Error Message")]
        public Variable errorMessage;
        [Parameter(VariableType.In, typeof(Type), Name = "t")]
        public Variable tIn;
        [Parameter(VariableType.Out, typeof(Type), Name = "t")]
        public Variable tOut;
        [Parameter(VariableType.Out, typeof(Component[]), Name = "result")]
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

            // This overload skips inactive descendants, and the array includes matches on the
            // GUILayer's own GameObject.
            result.Value = GUILayerComponent.GetComponentsInChildren((Type) tIn.Value);
            // The copy happens after the search, so an exception inside the search leaves tOut
            // unchanged.
            tOut.Value = tIn.Value;
            
            ActivateTrigger();
        }

    }
}
