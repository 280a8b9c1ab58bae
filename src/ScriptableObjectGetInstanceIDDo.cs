/*
 * Returns the instance ID of a ScriptableObject read from the input variable. The block registers
 * two exits, Exit and Error. If the input holds no usable ScriptableObject, it writes a message,
 * fires Error and returns before result is set. Otherwise it stores the ID and fires the default
 * trigger.
 */
using UnityEngine;
using Obvobex.Elrivik.Runtime;

namespace Obvobex.Elrivik.UnityEngineBlocks
{
	[VisualLogicBlockDescription("ScriptableObject.GetInstanceID()\r\n\r\nInput parameters:\r\n - ScriptableObject Instance (ScriptableObject)\r\n\r\nOutput parameters:\r\n - result (Int32)\r\n")]
	[System.Obsolete]
	[VisualLogicBlock("GetInstanceID", "UnityEngine/ScriptableObject", ParentName = "[Inherited] ScriptableObject Do")]
	public class ScriptableObjectGetInstanceIDDo : LogicBlock
	{
		public override void OnInitializeDefaultData () {
			RegisterOutputTrigger("Exit");
			RegisterOutputTrigger("Error");
		}
	
		public Variable ScriptableObjectIn;
		[Parameter(VariableType.Output, typeof(string), Name = "Error Message")]
		public Variable errorMessage;
		[Parameter(VariableType.Output, typeof(int), Name = "result")]
		public Variable result;
	
		[EntryTrigger()]
		public void In()
		{
			// The as-cast gives null both for an empty input and for a value of another type.
			// Unity's overloaded == also treats a destroyed object as null, so all three cases
			// take the Error path.
			var tempScriptableObjectIn = ScriptableObjectIn.Value as UnityEngine.ScriptableObject;
			if(tempScriptableObjectIn == null)
			{
				errorMessage.Value = "ScriptableObject Instance is NULL";
				ActivateTrigger("Error");
				// Returning here means result keeps whatever value it held before, and Exit does
				// not fire.
				return;
			}
			
			result.Value = tempScriptableObjectIn.GetInstanceID();
			
			ActivateTrigger();
		}
	}
}
