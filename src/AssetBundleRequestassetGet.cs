/*
 * Reads the asset property of the AssetBundleRequest passed in through AssetBundleRequestIn,
 * writes it to assetOut and fires the default trigger. When no request is supplied, it writes a
 * fixed message to errorMessage and fires Error instead.
 */
using Obvobex.Elrivik.Runtime;
using System;
using UnityEngine;

namespace Obvobex.Elrivik.UnityEngineBlocks
{
    [VisualLogicBlock("asset", "UnityEngine/AssetBundleRequest", ParentName = "AssetBundleRequest Get")]
    [VisualLogicBlockDescription("Return asset (UnityEngine.Object) property of AssetBundleRequest")]
    public class AssetBundleRequestassetGet : LogicBlock
    {
        public override void OnInitializeDefaultData()
        {
            base.RegisterOutputTrigger("Exit");
            base.RegisterOutputTrigger("Error");
        }

        public Variable AssetBundleRequestIn;
        public Variable assetOut;
        [Parameter(VariableType.Out, typeof(string), Name = "Error Message")]
        public Variable errorMessage;
        [EntryTrigger()]
        public void In()
        {
            AssetBundleRequest inst;
            // The as cast gives null both for a null input and for a value of another type, which
            // maps to case 0; any request maps to case 1.
            switch ((((inst = (AssetBundleRequestIn.Value as AssetBundleRequest)) != null) ? 1 : 0))
            {
                case 1:
                    assetOut.Value = inst.asset;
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
