/*
 * Starts an asynchronous load of one named asset of a given Type from an AssetBundle. With a
 * bundle present, the returned request object goes to result, and name and type are copied to
 * their outputs before the default trigger fires. Otherwise an error message is set and Error
 * fires. The load is only begun here: result holds the request, not the asset.
 */
using Obvobex.Elrivik.Runtime;

using UnityEngine;
using System;

namespace Obvobex.Elrivik.UnityEngineBlocks
{
   [VisualLogicBlockDescription(@"AssetBundle.LoadAsync()

Input parameters:
 - AssetBundle Instance (AssetBundle)
 - name (String)
 - type (Type)

Output parameters:
 - name (String)
 - type (Type)
 - result (AssetBundleRequest)
")]
    [VisualLogicBlock("LoadAsync", "UnityEngine/AssetBundle", ParentName = "AssetBundle Do")]
    public class AssetBundleLoadAsyncDo : LogicBlock
    {
        public Variable AssetBundleIn;
        [Parameter(VariableType.Input, typeof(string), Name = "name")]
        public Variable nameIn;
        [Parameter(VariableType.Output, typeof(string), Name = "name")]
        public Variable nameOut;
        [Parameter(VariableType.Input, typeof(Type), Name = "type")]
        public Variable typeIn;
        [Parameter(VariableType.Output, typeof(Type), Name = "type")]
        public Variable typeOut;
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

            // nameIn must hold a string or null and typeIn a Type or null; other values make these
            // casts throw before any output is set.
            result.Value = AssetBundleValue.LoadAsync((string)nameIn.Value, (Type)typeIn.Value);        
            nameOut.Value = nameIn.Value;
            typeOut.Value = typeIn.Value;
            
            ActivateTrigger();
        }
    }
}
