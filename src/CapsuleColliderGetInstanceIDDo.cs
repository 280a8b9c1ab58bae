/*
 * Fetches the instance ID of a CapsuleCollider given as input and outputs it as an int on the
 * default trigger. A null or non-collider input sets errorMessage and fires Error instead.
 */
using System;
using Obvobex.Elrivik.Runtime;
using UnityEngine;

namespace Obvobex.Elrivik.UnityEngineBlocks
{
	[VisualLogicBlock("GetInstanceID", "UnityEngine/CapsuleCollider", ParentName = "[Inherited] CapsuleCollider Do")]
	[VisualLogicBlockDescription(@"CapsuleCollider.GetInstanceID()

Input parameters:
 - CapsuleCollider Instance (CapsuleCollider)

Output parameters:
 - result (Int32)
")]
	[Obsolete]
	public class CapsuleColliderGetInstanceIDDo : LogicBlock
	{ 
		public Variable CapsuleColliderIn = new Variable();
		[Parameter(VariableType.Output, typeof(string), Name = "Error Message")] public Variable errorMessage = new Variable();
		[Parameter(VariableType.Output, typeof(int), Name = "result")] public Variable result = new Variable();

		override public void OnInitializeDefaultData()
		{
			RegisterOutputTrigger("Exit");
			RegisterOutputTrigger("Error");
		}

		[EntryTrigger()]
		public void In()
		{
			// The as cast turns any value that is not a CapsuleCollider into null, so wrong types
			// get the same NULL message instead of throwing.
			CapsuleCollider tmp_CapsuleColliderIn = CapsuleColliderIn.Value as CapsuleCollider;
			if (tmp_CapsuleColliderIn == null)
			{
				errorMessage.Value = "CapsuleCollider Instance is NULL";
				ActivateTrigger("Error");
			} else {
				
				result.Value = tmp_CapsuleColliderIn.GetInstanceID();
				ActivateTrigger();
			} 
		}
	} 
}
