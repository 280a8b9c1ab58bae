/*
 * Reads isDone from the AssetBundleRequest given in AssetBundleRequestIn, stores it in isdoneOut
 * and fires the default trigger, or reports a fixed message through errorMessage and the Error
 * trigger when no request is supplied.
 */
using System;
using UnityEngine;
using Obvobex.Elrivik.Runtime;

namespace Obvobex.Elrivik.UnityEngineBlocks
{
    [VisualLogicBlock("isDone", "UnityEngine/AssetBundleRequest", ParentName = "[Inherited] AssetBundleRequest Get")]
    [VisualLogicBlockDescription("Return isDone (Boolean) property of AssetBundleRequest")]
    public class AssetBundleRequestisDoneGet : LogicBlock
    {
        public override void OnInitializeDefaultData()
        {
            base.RegisterOutputTrigger("Exit");
            base.RegisterOutputTrigger("Error");
        }

        public Variable AssetBundleRequestIn;
        [Parameter(VariableType.Out, typeof(string), Name = "Error Message")]
        public Variable errorMessage;
        public Variable isdoneOut;
        [EntryTrigger()]
        public void In()
        {
            AssetBundleRequest inst;
            switch ((((inst = (AssetBundleRequestIn.Value as AssetBundleRequest)) != null) ? 1 : 0))
            {
                case 1:
                    // The property is inherited from AsyncOperation and is read through the
                    // upcast; the bool is captured once per In call and does not follow later
                    // changes.
                    isdoneOut.Value = ((AsyncOperation)(inst)).isDone;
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
