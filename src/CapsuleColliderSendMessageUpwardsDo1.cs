/*
 * Wraps Unity's SendMessageUpwards on a CapsuleCollider as a visual logic block that takes a
 * method name and a value. In resolves the collider and sends the message to its game object and
 * every ancestor. It then echoes both inputs to their outputs and stores the collider in result. A
 * missing or mistyped collider sets errorMessage and fires the Error trigger instead.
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
	///  - value (Object)
	///
	/// Output parameters:
	///  - methodName (String)
	///  - value (System.Object)
	///
	/// </summary>
	[System.Obsolete]
	[VisualLogicBlock("SendMessageUpwards", "UnityEngine/CapsuleCollider", ParentName = "[Inherited] CapsuleCollider Do")]
	[VisualLogicBlockDescription(@"CapsuleCollider.SendMessageUpwards()

Input parameters:
 - CapsuleCollider Instance (CapsuleCollider)
 - methodName (String)
 - value (Object)

Output parameters:
 - methodName (String)
 - value (System.Object)
")]
	public class CapsuleColliderSendMessageUpwardsDo1 : LogicBlock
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
			// With methodName "OnHit" and value 5, OnHit runs with 5 on MonoBehaviours of this
			// object and its parents, but not its children. No options are given, so Unity's
			// default RequireReceiver applies.
			capsulecollider.SendMessageUpwards((string) methodNameIn.Value, valueIn.Value);
			methodNameOut.Value = methodNameIn.Value;
			valueOut.Value = valueIn.Value;
			result.Value = capsulecollider;
			ActivateTrigger();
		}
	}
}
