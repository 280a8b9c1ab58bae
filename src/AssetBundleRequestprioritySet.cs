/*
 * Assigns the integer in priorityIn to the priority of the AssetBundleRequest in
 * AssetBundleRequestIn, passes that same request on through AssetBundleRequestOut so later blocks
 * can keep working on it, and fires the default trigger. Without a request, it writes a fixed
 * message to errorMessage and fires Error.
 */
using Obvobex.Elrivik.Runtime;
using System;
using UnityEngine;

namespace Obvobex.Elrivik.UnityEngineBlocks
{
    [VisualLogicBlock("priority", "UnityEngine/AssetBundleRequest", ParentName = "[Inherited] AssetBundleRequest Set")]
    [VisualLogicBlockDescription("Sets priority (Int32) property of AssetBundleRequest")]
    public class AssetBundleRequestprioritySet : LogicBlock
    {
        public override void OnInitializeDefaultData()
        {
            base.RegisterOutputTrigger("Exit");
            base.RegisterOutputTrigger("Error");
        }

        public Variable AssetBundleRequestIn;
        [Parameter(VariableType.Out, typeof(string), Name = "Error Message")]
        public Variable errorMessage;
        public Variable priorityIn;
        public Variable AssetBundleRequestOut;
        [EntryTrigger()]
        public void In()
        {
            AssetBundleRequest inst;
            switch ((((inst = (AssetBundleRequestIn.Value as AssetBundleRequest)) != null) ? 1 : 0))
            {
                // The (int) cast unboxes priorityIn, so a null or a boxed value of another type,
                // such as a float, throws before any trigger fires.
                case 1:
                    ((AsyncOperation)(inst)).priority = ((int)(priorityIn.Value));
                    AssetBundleRequestOut.Value = inst;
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
