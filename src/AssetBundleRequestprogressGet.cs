/*
 * Reads the progress of the AssetBundleRequest in AssetBundleRequestIn into progressOut and fires
 * the default trigger, or sets errorMessage to a fixed text and fires Error when the input is null
 * or not a request.
 */
using Obvobex.Elrivik.Runtime;
using System;
using UnityEngine;

namespace Obvobex.Elrivik.UnityEngineBlocks
{
    [VisualLogicBlock("progress", "UnityEngine/AssetBundleRequest", ParentName = "[Inherited] AssetBundleRequest Get")]
    [VisualLogicBlockDescription("Return progress (Single) property of AssetBundleRequest")]
    public class AssetBundleRequestprogressGet : LogicBlock
    {
        public override void OnInitializeDefaultData()
        {
            base.RegisterOutputTrigger("Exit");
            base.RegisterOutputTrigger("Error");
        }

        public Variable AssetBundleRequestIn;
        [Parameter(VariableType.Out, typeof(string), Name = "Error Message")]
        public Variable errorMessage;
        public Variable progressOut;
        [EntryTrigger()]
        public void In()
        {
            AssetBundleRequest inst;
            switch ((((inst = (AssetBundleRequestIn.Value as AssetBundleRequest)) != null) ? 1 : 0))
            {
                case 1:
                    // progress is inherited from AsyncOperation; the float stored here is a
                    // snapshot taken when In runs, so a flow that tracks loading must run this
                    // block again to see a newer value.
                    progressOut.Value = ((AsyncOperation)(inst)).progress;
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
