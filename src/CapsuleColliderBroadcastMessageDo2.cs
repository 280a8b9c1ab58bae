/*
 * Wraps Unity's BroadcastMessage on a CapsuleCollider as a visual logic block that passes only a
 * method name, so receivers get no argument. In checks the collider and broadcasts to its game
 * object and its children. It then echoes the name to methodNameOut and stores the collider in
 * result. A missing or mistyped collider is reported through errorMessage and the Error trigger
 * instead.
 */
using Obvobex.Elrivik.Runtime;
using UnityEngine;

namespace Obvobex.Elrivik.UnityEngineBlocks
{
	
	/// <summary>
	/// CapsuleCollider.BroadcastMessage()
	/// 
	/// Input parameters:
	///  - CapsuleCollider Instance (CapsuleCollider)
	///  - methodName (String)
	///
	/// Output parameters:
	///  - methodName (String)
	///
	/// </summary>
	[System.Obsolete]
	[VisualLogicBlock("BroadcastMessage", "UnityEngine/CapsuleCollider", ParentName = "[Inherited] CapsuleCollider Do")]
	[VisualLogicBlockDescription(@"CapsuleCollider.BroadcastMessage()

Input parameters:
 - CapsuleCollider Instance (CapsuleCollider)
 - methodName (String)

Output parameters:
 - methodName (String)
")]
	public class CapsuleColliderBroadcastMessageDo2 : LogicBlock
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
			// methodName must hold a string or null. Any other value makes the explicit cast throw
			// before anything is sent.
			capsulecollider.BroadcastMessage((string) methodNameIn.Value);
			methodNameOut.Value = methodNameIn.Value;
			result.Value = capsulecollider;
			ActivateTrigger();
		}
	}
}
