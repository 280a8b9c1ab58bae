/*
 * Creates a ScriptableObject from a class name given as a string. It outputs the new instance
 * together with that same name. When In fires, the block creates the object, copies the name
 * across, and then fires Exit followed by the custom triggers.
 */
using UnityEngine;
using Obvobex.Elrivik.Runtime;

namespace Obvobex.Elrivik.UnityEngineBlocks
{
	[VisualLogicBlockDescription("ScriptableObject.CreateInstance()\r\n\r\nInput parameters:\r\n - className (String)\r\n\r\nOutput parameters:\r\n - className (String)\r\n - result (ScriptableObject)\r\n")]
	[VisualLogicBlock("CreateInstance", "UnityEngine/ScriptableObject", ParentName = "ScriptableObject Do")]
	public class ScriptableObjectCreateInstanceDo : LogicBlock
	{
		public override void OnInitializeDefaultData () {
			RegisterOutputTrigger("Exit");
		}
	
		public Variable classNameIn;
		public Variable classNameOut;
		public Variable result;
	
		[EntryTrigger()]
		public void In()
		{
			// The input is cast to string and handed to CreateInstance. Whatever that call returns
			// is stored in result as it is.
			result.Value = ScriptableObject.CreateInstance((string)classNameIn.Value);
			// The requested name is echoed to its own output. Later blocks can then read which
			// class was asked for without wiring back to the input.
			classNameOut.Value = classNameIn.Value;
			
			ActivateTrigger();
			ActivateCustomTriggers();
		}
		
		public override bool GetUseCustomTriggers() { return true; }
	}
}
