/*
 * Loads every asset of a given Type from an AssetBundle. A missing bundle fails through the Error
 * trigger with a message. Otherwise the loaded array goes to result, the requested type is echoed
 * to typeOut, and the default trigger fires.
 */
using Obvobex.Elrivik.Runtime;

using UnityEngine;
using System;

namespace Obvobex.Elrivik.UnityEngineBlocks
{
   [VisualLogicBlockDescription(@"AssetBundle.LoadAll()

Input parameters:
 - AssetBundle Instance (AssetBundle)
 - type (Type)

Output parameters:
 - type (Type)
 - result (Object[])
")]
    [VisualLogicBlock("LoadAll", "UnityEngine/AssetBundle", ParentName = "AssetBundle Do")]
    public class AssetBundleLoadAllDo : LogicBlock
    {
        public Variable AssetBundleIn;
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

            // typeIn is cast to Type, so it must hold a Type instance or null, and anything else
            // throws here; the returned Object array is stored as is.
            result.Value = AssetBundleValue.LoadAll((Type)typeIn.Value);        
            // typeOut receives the same object as typeIn after the load, so it is set only on the
            // success path.
            typeOut.Value = typeIn.Value;
            
            ActivateTrigger();
        }
    }
}
