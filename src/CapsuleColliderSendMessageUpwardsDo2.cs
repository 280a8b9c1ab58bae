/*
 * Wraps Unity's SendMessageUpwards on a CapsuleCollider as a visual logic block that sends only a
 * method name up the hierarchy. In checks the collider and calls the named method on its game
 * object and every ancestor. It then echoes the name to methodNameOut and stores the collider in
 * result. A missing or mistyped collider instead sets errorMessage and fires Error.
 */
using Obvobex.Elrivik.Runtime;
using UnityEngine;

namespace Obvobex.Elrivik.UnityEngineBlocks
{
	
	/// <summary>
	/// CapsuleCollider.SendMessageUpwards()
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
	[VisualLogicBlock("SendMessageUpwards", "UnityEngine/CapsuleCollider", ParentName = "[Inherited] CapsuleCollider Do")]
	[VisualLogicBlockDescription(@"CapsuleCollider.SendMessageUpwards()

Input parameters:
 - CapsuleCollider Instance (CapsuleCollider)
 - methodName (String)

Output parameters:
 - methodName (String)
")]
	public class CapsuleColliderSendMessageUpwardsDo2 : LogicBlock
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
			// No argument and no options are passed, so receivers get none, and an unhandled name
			// logs an error under the RequireReceiver default.
			capsulecollider.SendMessageUpwards((string) methodNameIn.Value);
			methodNameOut.Value = methodNameIn.Value;
			result.Value = capsulecollider;
			ActivateTrigger();
		}
	}
}
