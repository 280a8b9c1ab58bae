/*
 * Wraps Unity's SendMessage on a CapsuleCollider as a visual logic block that takes a method name
 * and a value, without options. In resolves the collider and calls the named method on every
 * MonoBehaviour of the collider's own game object. It then echoes both inputs to their outputs and
 * stores the collider in result. A missing or mistyped collider is reported through errorMessage
 * and the Error trigger.
 */
using Obvobex.Elrivik.Runtime;
using UnityEngine;

namespace Obvobex.Elrivik.UnityEngineBlocks
{
	
	/// <summary>
	/// CapsuleCollider.SendMessage()
	/// 
	/// Input parameters:
	///  - CapsuleCollider Instance (CapsuleCollider)
	///  - methodName (String)
	///  - value (Object)
	///
	/// Output parameters:
	///  - methodName (String)
	///  - value (System.Object)
	///
	/// </summary>
	[VisualLogicBlock("SendMessage", "UnityEngine/CapsuleCollider", ParentName = "[Inherited] CapsuleCollider Do")]
	[System.Obsolete]
	[VisualLogicBlockDescription(@"CapsuleCollider.SendMessage()

Input parameters:
 - CapsuleCollider Instance (CapsuleCollider)
 - methodName (String)
 - value (Object)

Output parameters:
 - methodName (String)
 - value (System.Object)
")]
	public class CapsuleColliderSendMessageDo1 : LogicBlock
	{
		
		public Variable CapsuleColliderIn;
		
		[Parameter(VariableType.Output, typeof(string), Name = "Error Message")]
		public Variable errorMessage;
		
		[Parameter(VariableType.Input, typeof(string), Name = "methodName")]
		public Variable methodNameIn;
		
		[Parameter(VariableType.Output, typeof(string), Name = "methodName")]
		public Variable methodNameOut;
		
		[Parameter(VariableType.Input, typeof(object), Name = "value")]
		public Variable valueIn;
		
		[Parameter(VariableType.Output, typeof(object), Name = "value")]
		public Variable valueOut;
		
		public Variable result;
		
		public override void OnInitializeDefaultData ()
		{
			RegisterOutputTrigger("Exit");
			RegisterOutputTrigger("Error");
		}
		
		[EntryTrigger]
		public void In ()
		{
			UnityEngine.CapsuleCollider capsulecollider = CapsuleColliderIn.Value as UnityEngine.CapsuleCollider;
			if (capsulecollider == null)
			{
				errorMessage.Value = "CapsuleCollider Instance is NULL";
				ActivateTrigger("Error");
				return;
			}
			// No options are passed, so Unity's default RequireReceiver applies and a name with no
			// receiver logs an error.
			capsulecollider.SendMessage((string) methodNameIn.Value, valueIn.Value);
			// Outputs are written after the call, so they update only when the send returns
			// normally.
			methodNameOut.Value = methodNameIn.Value;
			valueOut.Value = valueIn.Value;
			result.Value = capsulecollider;
			ActivateTrigger();
		}
	}
}
