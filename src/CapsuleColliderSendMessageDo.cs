/*
 * Wraps Unity's SendMessage on a CapsuleCollider as a visual logic block that takes a method name,
 * a value and SendMessageOptions. Unlike broadcasting, the message reaches only MonoBehaviours on
 * the collider's own game object. In resolves the collider, sends the message, passes every input
 * through to its output and stores the collider in result. A missing or mistyped collider sets
 * errorMessage and fires Error instead.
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
	///  - options (SendMessageOptions)
	///
	/// Output parameters:
	///  - methodName (String)
	///  - value (System.Object)
	///  - options (SendMessageOptions)
	///
	/// </summary>
	[VisualLogicBlock("SendMessage", "UnityEngine/CapsuleCollider", ParentName = "[Inherited] CapsuleCollider Do")]
	[System.Obsolete]
	[VisualLogicBlockDescription(@"CapsuleCollider.SendMessage()

Input parameters:
 - CapsuleCollider Instance (CapsuleCollider)
 - methodName (String)
 - value (Object)
 - options (SendMessageOptions)

Output parameters:
 - methodName (String)
 - value (System.Object)
 - options (SendMessageOptions)
")]
	public class CapsuleColliderSendMessageDo : LogicBlock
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
		
		[Parameter(VariableType.Input, typeof(UnityEngine.SendMessageOptions), Name = "options")]
		public Variable optionsIn;
		
		[Parameter(VariableType.Output, typeof(UnityEngine.SendMessageOptions), Name = "options")]
		public Variable optionsOut;
		
		public Variable result;
		
		public override void OnInitializeDefaultData ()
		{
			RegisterOutputTrigger("Exit");
			RegisterOutputTrigger("Error");
		}
		
		[EntryTrigger]
		public void In ()
		{
			// The as cast makes a value of the wrong type look like null, so both take the error
			// path.
			UnityEngine.CapsuleCollider capsulecollider = CapsuleColliderIn.Value as UnityEngine.CapsuleCollider;
			if (capsulecollider == null)
			{
				errorMessage.Value = "CapsuleCollider Instance is NULL";
				ActivateTrigger("Error");
				return;
			}
			// With methodName "OnHit" and value 5, each OnHit method on this object's
			// MonoBehaviours gets 5, and children and parents are not reached. The options value
			// must be a boxed SendMessageOptions for the unboxing cast to succeed.
			capsulecollider.SendMessage((string) methodNameIn.Value, valueIn.Value, (UnityEngine.SendMessageOptions) optionsIn.Value);
			methodNameOut.Value = methodNameIn.Value;
			valueOut.Value = valueIn.Value;
			optionsOut.Value = optionsIn.Value;
			result.Value = capsulecollider;
			ActivateTrigger();
		}
	}
}
