/*
 * Copies the priority of the AssetBundleRequest in AssetBundleRequestIn into priorityOut and fires
 * the default trigger; a null or wrongly typed input instead sets errorMessage to a fixed text and
 * fires Error.
 */
using Obvobex.Elrivik.Runtime;
using System;
using UnityEngine;

namespace Obvobex.Elrivik.UnityEngineBlocks
{
    [VisualLogicBlock("priority", "UnityEngine/AssetBundleRequest", ParentName = "[Inherited] AssetBundleRequest Get")]
    [VisualLogicBlockDescription("Return priority (Int32) property of AssetBundleRequest")]
    public class AssetBundleRequestpriorityGet : LogicBlock
    {
        public override void OnInitializeDefaultData()
        {
            base.RegisterOutputTrigger("Exit");
            base.RegisterOutputTrigger("Error");
        }

        public Variable AssetBundleRequestIn;
        [Parameter(VariableType.Out, typeof(string), Name = "Error Message")]
        public Variable errorMessage;
        public Variable priorityOut;
        [EntryTrigger()]
        public void In()
        {
            AssetBundleRequest inst;
            // A successful as cast selects case 1 and null selects case 0, so exactly one of the
            // two triggers fires per call.
            switch ((((inst = (AssetBundleRequestIn.Value as AssetBundleRequest)) != null) ? 1 : 0))
            {
                case 1:
                    // priority is an AsyncOperation property, read here through the upcast.
                    priorityOut.Value = ((AsyncOperation)(inst)).priority;
                    base.ActivateTrigger();
                    return;
                case 0:
                    errorMessage.Value = "AssetBundleRequest is NULL";
                    base.ActivateTrigger("Error");
                    return;
            }
        }
    }
}
