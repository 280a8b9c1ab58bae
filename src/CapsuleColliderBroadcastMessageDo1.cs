/*
 * Wraps Unity's BroadcastMessage on a CapsuleCollider as a visual logic block with a method name
 * and one argument but no options. In resolves the collider and broadcasts to its game object and
 * its children. It then echoes both inputs to their outputs and puts the collider in result. When
 * the collider is missing or of another type, errorMessage is set, the Error trigger fires and
 * nothing is sent.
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
	///
	/// Output parameters:
	///  - methodName (String)
	///  - parameter (System.Object)
	///
	/// </summary>
	[System.Obsolete]
	[VisualLogicBlock("BroadcastMessage", "UnityEngine/CapsuleCollider", ParentName = "[Inherited] CapsuleCollider Do")]
	[VisualLogicBlockDescription(@"CapsuleCollider.BroadcastMessage()

Input parameters:
 - CapsuleCollider Instance (CapsuleCollider)
 - methodName (String)
 - parameter (Object)

Output parameters:
 - methodName (String)
 - parameter (System.Object)
")]
	public class CapsuleColliderBroadcastMessageDo1 : LogicBlock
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
			// No options argument is passed, so Unity's default, RequireReceiver, applies and a
			// method name that nothing handles logs an error.
			capsulecollider.BroadcastMessage((string) methodNameIn.Value, parameterIn.Value);
			// Outputs are written only after the broadcast returns, so if it throws they keep
			// their earlier values.
			methodNameOut.Value = methodNameIn.Value;
			parameterOut.Value = parameterIn.Value;
			result.Value = capsulecollider;
			ActivateTrigger();
		}
	}
}
