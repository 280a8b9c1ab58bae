/*
 * Sets hideFlags on a ScriptableObject taken from the input variable and forwards that same object
 * to an output. If the input is not a live ScriptableObject, the block writes an error message and
 * fires Error. Otherwise it casts the flags input, writes it to the object, passes the object on
 * and fires the default trigger.
 */
using UnityEngine;
using Obvobex.Elrivik.Runtime;

namespace Obvobex.Elrivik.UnityEngineBlocks
{
	[VisualLogicBlockDescription("Sets hideFlags (HideFlags) property of ScriptableObject")]
	[System.Obsolete]
	[VisualLogicBlock("hideFlags", "UnityEngine/ScriptableObject", ParentName = "[Inherited] ScriptableObject Set")]
	public class ScriptableObjecthideFlagsSet : LogicBlock
	{
		public override void OnInitializeDefaultData () {
			RegisterOutputTrigger("Exit");
			RegisterOutputTrigger("Error");
		}
	
		public Variable ScriptableObjectIn;
		[Parameter(VariableType.Input, typeof(UnityEngine.HideFlags), Name = "hideFlags")]
		public Variable hideFlagsIn;
		public Variable ScriptableObjectOut;
		[Parameter(VariableType.Output, typeof(string), Name = "Error Message")]
		public Variable errorMessage;
	
		[EntryTrigger()]
		public void In()
		{
			var isNotNull = true;
			// The as-cast yields null for a missing value or one of another type. Unity's !=
			// treats a destroyed object as null, so all of these lead to the Error branch.
			var tempScriptableObject = ScriptableObjectIn.Value as UnityEngine.ScriptableObject;
			var tempIsNotNull = tempScriptableObject != null;
			
			if(!tempIsNotNull)
			{
				errorMessage.Value = "ScriptableObject is NULL";
				ActivateTrigger("Error");
			}
			else if(tempIsNotNull == isNotNull)
			{
				// The flags input is cast to the HideFlags enum and written onto the object
				// itself.
				tempScriptableObject.hideFlags = (UnityEngine.HideFlags)hideFlagsIn.Value;
				// The same instance is sent on, so following blocks can keep working on it without
				// reading the input again.
				ScriptableObjectOut.Value = tempScriptableObject;
				
				ActivateTrigger();
			}
		}
	}
}
