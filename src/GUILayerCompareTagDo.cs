/*
 * Runs CompareTag on a connected GUILayer each time the entry trigger fires, stores the boolean
 * outcome in result, copies the tag input to its paired output, and picks the outgoing trigger
 * from that outcome. OnInitializeDefaultData registers the named triggers before In can select
 * one.
 */
namespace Obvobex.Elrivik.UnityEngineBlocks
{
    using System;
    using Obvobex.Elrivik.Runtime;
    using UnityEngine;

    [VisualLogicBlockDescription(
"GUILayer.CompareTag()\r\n" +
"\r\n" +
"Input parameters:\r\n" +
" - GUILayer Instance (GUILayer)\r\n" +
" - tag (String)\r\n" +
"\r\n" +
"Output parameters:\r\n" +
" - tag (String)\r\n" +
" - result (Boolean)\r\n")]
    [VisualLogicBlock("CompareTag", "UnityEngine/GUILayer", ParentName = "[Inherited] GUILayer Do")]
    [Obsolete]
    public class GUILayerCompareTagDo : LogicBlock
    {
        public Variable GUILayerIn;
        [Parameter(VariableType.Out, typeof(string), Name = "Error Message")]
        public Variable errorMessage;
        [Parameter(VariableType.In, typeof(string), Name = "tag")]
        public Variable tagIn;
        [Parameter(VariableType.Out, typeof(string), Name = "tag")]
        public Variable tagOut;
        [Parameter(VariableType.Out, typeof(bool), Name = "result")]
        public Variable result;

        public override void OnInitializeDefaultData()
        {
            // In fires "FALSE" by name on a mismatch, but on a match it calls the parameterless
            // ActivateTrigger instead.
            RegisterOutputTrigger("TRUE");
            RegisterOutputTrigger("FALSE");
        }

        [EntryTrigger()]
        public void In()
        {
            // This cast is direct rather than an as-cast, so a value that is not a GUILayer throws
            // InvalidCastException.
            GUILayer GUILayerComponent = (GUILayer) GUILayerIn.Value;
            result.Value = GUILayerComponent.CompareTag((string) tagIn.Value);
            tagOut.Value = tagIn.Value;
            // Example: with tag input "Player" on an object tagged "Player", result becomes true
            // and the parameterless trigger fires; on an object tagged "Enemy", result becomes
            // false and "FALSE" fires.
            if ((bool) result.Value)
            {
                ActivateTrigger();
            }
            else
            {
                ActivateTrigger("FALSE");
            }
        }

    }
}
