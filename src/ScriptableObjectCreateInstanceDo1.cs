/*
 * Creates a ScriptableObject from a System.Type input and passes that same Type through to an
 * output next to the new instance. When In fires, the block creates the object, copies the type,
 * and then fires Exit and the custom triggers.
 */
using UnityEngine;
using Obvobex.Elrivik.Runtime;

namespace Obvobex.Elrivik.UnityEngineBlocks
{
	[VisualLogicBlockDescription("ScriptableObject.CreateInstance()\r\n\r\nInput parameters:\r\n - type (Type)\r\n\r\nOutput parameters:\r\n - type (Type)\r\n - result (ScriptableObject)\r\n")]
	[VisualLogicBlock("CreateInstance", "UnityEngine/ScriptableObject", ParentName = "ScriptableObject Do")]
	public class ScriptableObjectCreateInstanceDo1 : LogicBlock
	{
		public override void OnInitializeDefaultData () {
			RegisterOutputTrigger("Exit");
		}
	
		/// <summary>
		/// The input and output fields both carry the display name "type". Their Parameter
		/// attributes tell them apart as one input port and one output port of type System.Type.
		/// </summary>
		[Parameter(VariableType.Input, typeof(System.Type), Name = "type")]
		public Variable typeIn;
		[Parameter(VariableType.Output, typeof(System.Type), Name = "type")]
		public Variable typeOut;
		public Variable result;
	
		[EntryTrigger()]
		public void In()
		{
			// The input is cast to System.Type and passed to CreateInstance. The returned object
			// goes straight into result.
			result.Value = ScriptableObject.CreateInstance((System.Type)typeIn.Value);
			typeOut.Value = typeIn.Value;
			
			ActivateTrigger();
			ActivateCustomTriggers();
		}
		
		public override bool GetUseCustomTriggers() { return true; }
	}
}
