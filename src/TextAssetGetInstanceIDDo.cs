/*
 * Returns the instance ID of a TextAsset. In casts the input with as and reports a null or
 * wrong-typed value through errorMessage and the Error trigger. Otherwise it writes GetInstanceID
 * into result and fires Exit. The class carries the Obsolete attribute, so the compiler warns
 * wherever it is referenced.
 */
using Obvobex.Elrivik.Runtime;
using UnityEngine;

namespace Obvobex.Elrivik.UnityEngineBlocks
{
	[VisualLogicBlockAttribute("GetInstanceID", "UnityEngine/TextAsset", ParentName = "[Inherited] TextAsset Do")]
	[VisualLogicBlockDescriptionAttribute(
	   "TextAsset.GetInstanceID()\r\n\r\nInput parameters:\r\n - TextAsset Instance (TextAsset)\r\n\r\nOutput parameters:\r\n - result (Int32)\r\n")]
	[System.ObsoleteAttribute]
	public class TextAssetGetInstanceIDDo : LogicBlock
	{
        public Variable TextAssetIn;

        [ParameterAttribute(VariableType.Output, typeof(string), Name = "Error Message")]
        public Variable errorMessage;
        [ParameterAttribute(VariableType.Output, typeof(int), Name = "result")]
        public Variable result;

        public override void OnInitializeDefaultData()
        {
            RegisterOutputTrigger("Exit");
            RegisterOutputTrigger("Error");
        }

        [EntryTriggerAttribute]
        public void In()
        {
            
			// as yields null instead of throwing when the value is not a TextAsset, so both that
			// case and an empty input reach the Error branch. Unity's overloaded == also treats a
			// destroyed asset as null.
			var TextAsset = TextAssetIn.Value as TextAsset;
			
			if (TextAsset == null)
			{
				errorMessage.Value = "TextAsset Instance is NULL";
				ActivateTrigger("Error");
				
				// Returning here keeps GetInstanceID from running on a null reference and ensures
				// that only one of the two triggers fires.
				return;
			}
			 
			result.Value = TextAsset.GetInstanceID();
			
			ActivateTrigger();
        }
    }
}
