/*
 * Wraps Unity's SendMessageUpwards on a CapsuleCollider as a visual logic block that takes a
 * method name and SendMessageOptions. In resolves the collider and sends to its game object and
 * every ancestor. It then copies the name and options to their outputs and stores the collider in
 * result. A null or non-collider input sets errorMessage and fires the Error trigger, leaving the
 * other outputs unchanged.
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
	///  - options (SendMessageOptions)
	///
	/// Output parameters:
	///  - methodName (String)
	///  - options (SendMessageOptions)
	///
	/// </summary>
	[System.Obsolete]
	[VisualLogicBlock("SendMessageUpwards", "UnityEngine/CapsuleCollider", ParentName = "[Inherited] CapsuleCollider Do")]
	[VisualLogicBlockDescription(@"CapsuleCollider.SendMessageUpwards()

Input parameters:
 - CapsuleCollider Instance (CapsuleCollider)
 - methodName (String)
 - options (SendMessageOptions)

Output parameters:
 - methodName (String)
 - options (SendMessageOptions)
")]
	public class CapsuleColliderSendMessageUpwardsDo3 : LogicBlock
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
			RegisterOutputTrigger("Exit");
			RegisterOutputTrigger("Error");
		}
		
		[EntryTrigger]
		public void In ()
		{
			// The as cast gives null for any non-collider value, which routes that value to the
			// error path.
			UnityEngine.CapsuleCollider capsulecollider = CapsuleColliderIn.Value as UnityEngine.CapsuleCollider;
			if (capsulecollider == null)
			{
				errorMessage.Value = "CapsuleCollider Instance is NULL";
				ActivateTrigger("Error");
				return;
			}
			// options must hold a boxed SendMessageOptions for the unboxing cast.
			// DontRequireReceiver suppresses the error Unity logs when no receiver is found.
			capsulecollider.SendMessageUpwards((string) methodNameIn.Value, (UnityEngine.SendMessageOptions) optionsIn.Value);
			// Outputs update only after the send returns.
			methodNameOut.Value = methodNameIn.Value;
			optionsOut.Value = optionsIn.Value;
			result.Value = capsulecollider;
			ActivateTrigger();
		}
	}
}
