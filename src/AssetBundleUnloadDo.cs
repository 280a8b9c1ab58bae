/*
 * Unloads an AssetBundle, passing the unloadAllLoadedObjects flag through to Unity and copying it
 * to its output. A null or non-bundle input sets an error message and fires Error instead.
 */
using Obvobex.Elrivik.Runtime;

using UnityEngine;
using System;

namespace Obvobex.Elrivik.UnityEngineBlocks
{
   [VisualLogicBlockDescription(@"AssetBundle.Unload()

Input parameters:
 - AssetBundle Instance (AssetBundle)
 - unloadAllLoadedObjects (Boolean)

Output parameters:
 - unloadAllLoadedObjects (Boolean)
")]
    [VisualLogicBlock("Unload", "UnityEngine/AssetBundle", ParentName = "AssetBundle Do")]
    public class AssetBundleUnloadDo : LogicBlock
    {
        public Variable AssetBundleIn;
        public Variable unloadAllLoadedObjectsIn;
        public Variable unloadAllLoadedObjectsOut;
        [Parameter(VariableType.Output, typeof(string), Name = "Error Message")]
        public Variable errorMessage;
        public Variable result;

	    public override void OnInitializeDefaultData()
	    {
	        RegisterOutputTrigger("Exit");
            RegisterOutputTrigger("Error");
		}

        [EntryTrigger]
        public void In()
        {
            AssetBundle AssetBundleValue = AssetBundleIn.Value as AssetBundle;

            if (AssetBundleValue == null)
            {
                errorMessage.Value = "AssetBundle Instance is NULL";
                ActivateTrigger("Error");
                return;
            }

            // The flag is unboxed to bool, so a null or non-bool value throws before the bundle is
            // unloaded; with true, Unity also unloads objects already loaded from the bundle.
            AssetBundleValue.Unload((bool)unloadAllLoadedObjectsIn.Value);        
            unloadAllLoadedObjectsOut.Value = unloadAllLoadedObjectsIn.Value;
            // result gets the same bundle reference after unloading.
            result.Value = AssetBundleValue;
            
            ActivateTrigger();
        }
    }
}
