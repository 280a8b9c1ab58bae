/*
 * Reads the instance ID of an AssetBundle held in a variable. A missing bundle sets an error
 * message and fires Error; otherwise the ID is written to result before the default trigger fires.
 */
using Obvobex.Elrivik.Runtime;
using UnityEngine;

namespace Obvobex.Elrivik.UnityEngineBlocks
{
    [VisualLogicBlockDescription(@"AssetBundle.GetInstanceID()

Input parameters:
 - AssetBundle Instance (AssetBundle)

Output parameters:
 - result (Int32)
")]
    [VisualLogicBlock("GetInstanceID", "UnityEngine/AssetBundle", ParentName = "[Inherited] AssetBundle Do")]
    [System.Obsolete]
    public class AssetBundleGetInstanceIDDo : LogicBlock
    {
        public Variable AssetBundleIn;
        [Parameter(VariableType.Output, typeof(string), Name = "Error Message")]
        public Variable errorMessage;
        [Parameter(VariableType.Output, typeof(int), Name = "result")]
        public Variable result;

        public override void OnInitializeDefaultData()
	    {
	        RegisterOutputTrigger("Exit");
            RegisterOutputTrigger("Error");
		}

        [EntryTrigger]
        public void In()
        {
            // The as cast yields null both for a null value and for any value that is not an
            // AssetBundle, so both cases reach the error branch.
            AssetBundle AssetBundleValue = AssetBundleIn.Value as AssetBundle;


            if (AssetBundleValue == null)
            {
                errorMessage.Value = "AssetBundle Instance is NULL";
                ActivateTrigger("Error");
                // Returning here leaves result untouched, so it keeps whatever it held before.
                return;
            }

            result.Value = AssetBundleValue.GetInstanceID();            

            ActivateTrigger();
		}
    }
}
