/*
 * Wraps Unity's BroadcastMessage on a CapsuleCollider as a visual logic block that takes a method
 * name, one argument and a SendMessageOptions value. The entry trigger In resolves the collider
 * and broadcasts to its game object and all of its children. It then passes each input through to
 * its matching output and stores the collider in result. A missing or mistyped collider is
 * reported through errorMessage and the Error trigger instead.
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
	///  - parameter (Object)
	///  - options (SendMessageOptions)
	///
	/// Output parameters:
	///  - methodName (String)
	///  - parameter (System.Object)
	///  - options (SendMessageOptions)
	///
	/// </summary>
	[System.Obsolete]
	[VisualLogicBlock("BroadcastMessage", "UnityEngine/CapsuleCollider", ParentName = "[Inherited] CapsuleCollider Do")]
	[VisualLogicBlockDescription(@"CapsuleCollider.BroadcastMessage()

Input parameters:
 - CapsuleCollider Instance (CapsuleCollider)
 - methodName (String)
 - parameter (Object)
 - options (SendMessageOptions)

Output parameters:
 - methodName (String)
 - parameter (System.Object)
 - options (SendMessageOptions)
")]
	public class CapsuleColliderBroadcastMessageDo : LogicBlock
	{
		
		public Variable CapsuleColliderIn;
		
		[Parameter(VariableType.Output, typeof(string), Name = "Error Message")]
		public Variable errorMessage;
		
		[Parameter(VariableType.Input, typeof(string), Name = "methodName")]
		public Variable methodNameIn;
		
		[Parameter(VariableType.Output, typeof(string), Name = "methodName")]
		public Variable methodNameOut;
		
		[Parameter(VariableType.Input, typeof(object), Name = "parameter")]
		public Variable parameterIn;
		
		[Parameter(VariableType.Output, typeof(object), Name = "parameter")]
		public Variable parameterOut;
		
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
			// The as cast turns any value that is not a CapsuleCollider into null, so a wrong type
			// takes the same error path as null.
			UnityEngine.CapsuleCollider capsulecollider = CapsuleColliderIn.Value as UnityEngine.CapsuleCollider;
			if (capsulecollider == null)
			{
				// The message is set before the trigger fires, so blocks wired to Error can read
				// it.
				errorMessage.Value = "CapsuleCollider Instance is NULL";
				ActivateTrigger("Error");
				return;
			}
			// options is unboxed, so it must hold a SendMessageOptions, and null throws here. With
			// methodName "OnHit" and parameter 5, every OnHit method on a MonoBehaviour of this
			// object or its children receives 5.
			capsulecollider.BroadcastMessage((string) methodNameIn.Value, parameterIn.Value, (UnityEngine.SendMessageOptions) optionsIn.Value);
			methodNameOut.Value = methodNameIn.Value;
			parameterOut.Value = parameterIn.Value;
			optionsOut.Value = optionsIn.Value;
			result.Value = capsulecollider;
			ActivateTrigger();
		}
	}
}
