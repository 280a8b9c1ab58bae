/*
 * Loads all assets from an AssetBundle with no type filter and writes the array to result. A null
 * or non-bundle input instead sets an error message and fires Error.
 */
using Obvobex.Elrivik.Runtime;

using UnityEngine;
using System;

namespace Obvobex.Elrivik.UnityEngineBlocks
{
   [VisualLogicBlockDescription(@"AssetBundle.LoadAll()

Input parameters:
 - AssetBundle Instance (AssetBundle)

Output parameters:
 - result (Object[])
")]
    [VisualLogicBlock("LoadAll", "UnityEngine/AssetBundle", ParentName = "AssetBundle Do")]
    public class AssetBundleLoadAllDo1 : LogicBlock
    {
        public Variable AssetBundleIn;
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
            // A value that is not an AssetBundle also becomes null here and takes the error path.
            AssetBundle AssetBundleValue = AssetBundleIn.Value as AssetBundle;

            if (AssetBundleValue == null)
            {
                errorMessage.Value = "AssetBundle Instance is NULL";
                ActivateTrigger("Error");
                return;
            }

            // result is written only on success; the Error path leaves its previous value.
            result.Value = AssetBundleValue.LoadAll();        
            
            ActivateTrigger();
        }
    }
}
