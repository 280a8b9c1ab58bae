/*
 * Wraps Unity's SendMessage on a CapsuleCollider as a visual logic block that sends a method name,
 * with no argument, to the collider's own game object. In checks the collider, sends the message,
 * echoes the name to methodNameOut and stores the collider in result. When the collider is missing
 * or of another type, it sets errorMessage and fires the Error trigger instead.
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
	///
	/// Output parameters:
	///  - methodName (String)
	///
	/// </summary>
	[VisualLogicBlock("SendMessage", "UnityEngine/CapsuleCollider", ParentName = "[Inherited] CapsuleCollider Do")]
	[System.Obsolete]
	[VisualLogicBlockDescription(@"CapsuleCollider.SendMessage()

Input parameters:
 - CapsuleCollider Instance (CapsuleCollider)
 - methodName (String)

Output parameters:
 - methodName (String)
")]
	public class CapsuleColliderSendMessageDo2 : LogicBlock
	{
		
		public Variable CapsuleColliderIn;
		
		[Parameter(VariableType.Output, typeof(string), Name = "Error Message")]
		public Variable errorMessage;
		
		[Parameter(VariableType.Input, typeof(string), Name = "methodName")]
		public Variable methodNameIn;
		
		[Parameter(VariableType.Output, typeof(string), Name = "methodName")]
		public Variable methodNameOut;
		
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
			// methodName must be a string or null. Any other type makes the explicit cast throw
			// before the send.
			capsulecollider.SendMessage((string) methodNameIn.Value);
			methodNameOut.Value = methodNameIn.Value;
			result.Value = capsulecollider;
			ActivateTrigger();
		}
	}
}
