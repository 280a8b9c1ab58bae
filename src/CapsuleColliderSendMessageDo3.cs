/*
 * Wraps Unity's SendMessage on a CapsuleCollider as a visual logic block that takes a method name
 * and SendMessageOptions but no value. In resolves the collider and calls the named method on the
 * MonoBehaviours of its own game object. It then copies the name and options to their outputs and
 * stores the collider in result. A null or non-collider input sets errorMessage and fires Error,
 * and nothing is sent.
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
	///  - options (SendMessageOptions)
	///
	/// Output parameters:
	///  - methodName (String)
	///  - options (SendMessageOptions)
	///
	/// </summary>
	[VisualLogicBlock("SendMessage", "UnityEngine/CapsuleCollider", ParentName = "[Inherited] CapsuleCollider Do")]
	[System.Obsolete]
	[VisualLogicBlockDescription(@"CapsuleCollider.SendMessage()

Input parameters:
 - CapsuleCollider Instance (CapsuleCollider)
 - methodName (String)
 - options (SendMessageOptions)

Output parameters:
 - methodName (String)
 - options (SendMessageOptions)
")]
	public class CapsuleColliderSendMessageDo3 : LogicBlock
	{
		
		public Variable CapsuleColliderIn;
		
		[Parameter(VariableType.Output, typeof(string), Name = "Error Message")]
		public Variable errorMessage;
		
		[Parameter(VariableType.Input, typeof(string), Name = "methodName")]
		public Variable methodNameIn;
		
		[Parameter(VariableType.Output, typeof(string), Name = "methodName")]
		public Variable methodNameOut;
		
		[Parameter(VariableType.Input, typeof(UnityEngine.SendMessageOptions), Name = "options")]
		public Variable optionsIn;
		
		[Parameter(VariableType.Output, typeof(UnityEngine.SendMessageOptions), Name = "options")]
		public Variable optionsOut;
		
		public Variable result;
		
		public override void OnInitializeDefaultData ()
		{
			// Error must match the name that In fires for a missing collider.
			RegisterOutputTrigger("Exit");
			RegisterOutputTrigger("Error");
		}
		
		[EntryTrigger]
		public void In ()
		{
			UnityEngine.CapsuleCollider capsulecollider = CapsuleColliderIn.Value as UnityEngine.CapsuleCollider;
			if (capsulecollider == null)
			{
				// The message is set before Error fires, so wired blocks can read it.
				errorMessage.Value = "CapsuleCollider Instance is NULL";
				ActivateTrigger("Error");
				return;
			}
			// options is unboxed and must hold a SendMessageOptions. DontRequireReceiver makes a
			// missing receiver silent, while RequireReceiver logs an error.
			capsulecollider.SendMessage((string) methodNameIn.Value, (UnityEngine.SendMessageOptions) optionsIn.Value);
			methodNameOut.Value = methodNameIn.Value;
			optionsOut.Value = optionsIn.Value;
			result.Value = capsulecollider;
			ActivateTrigger();
		}
	}
}
