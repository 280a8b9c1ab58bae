/*
 * Wraps the two-argument GetComponentsInChildren for a GUILayer, where includeInactive decides
 * whether inactive descendants are searched. A missing, mistyped or destroyed instance sets the
 * error message and fires Error. Otherwise the found array goes to result, both inputs are copied
 * to their paired outputs, and the parameterless trigger fires.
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
" - includeInactive (Boolean)\r\n" +
"\r\n" +
"Output parameters:\r\n" +
" - t (Type)\r\n" +
" - includeInactive (Boolean)\r\n" +
" - result (Component[])\r\n")]
    [VisualLogicBlock("GetComponentsInChildren", "UnityEngine/GUILayer", ParentName = "[Inherited] GUILayer Do")]
    [Obsolete]
    public class GUILayerGetComponentsInChildrenDo1 : LogicBlock
    {
        public Variable GUILayerIn;
        [Parameter(VariableType.Out, typeof(string), Name = "Error Message")]
        public Variable errorMessage;
        [Parameter(VariableType.In, typeof(Type), Name = "t")]
        public Variable tIn;
        [Parameter(VariableType.Out, typeof(Type), Name = "t")]
        public Variable tOut;
        [Parameter(VariableType.In, typeof(Boolean), Name = "includeInactive")]
        public Variable includeInactiveIn;
        [Parameter(VariableType.Out, typeof(Boolean), Name = "includeInactive")]
        public Variable includeInactiveOut;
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
            // A null value, a value that is not a GUILayer, or a destroyed GUILayer all compare
            // equal to null here.
            GUILayer GUILayerComponent = GUILayerIn.Value as GUILayer;

            if (GUILayerComponent == null)
            {
                errorMessage.Value = "GUILayer Instance is NULL";
                ActivateTrigger("Error");
                return;
            }

            // Unboxing to Boolean needs a bool in includeInactiveIn, and a null value throws
            // before any output is written. Example: a parent whose active child and inactive
            // child each hold a Camera returns both when includeInactive is true, and only the
            // active child's when it is false.
            result.Value = GUILayerComponent.GetComponentsInChildren((Type) tIn.Value, (Boolean) includeInactiveIn.Value);
            // Both inputs are copied only after the search succeeds, so downstream blocks see the
            // inputs exactly as this search used them.
            tOut.Value = tIn.Value;
            includeInactiveOut.Value = includeInactiveIn.Value;
            
            ActivateTrigger();
        }

    }
}
