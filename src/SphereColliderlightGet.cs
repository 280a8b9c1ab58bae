/*
 * Publishes the light value of a SphereCollider given on SphereColliderIn through lightOut, which
 * its parameter attribute declares as Light. In fires Error with a message when no collider is
 * present; otherwise it assigns the output and continues. The class is marked Obsolete.
 */
using System;
using Obvobex.Elrivik.Runtime;
using UnityEngine;

namespace Obvobex.Elrivik.UnityEngineBlocks
{
	[VisualLogicBlockAttribute("light", "UnityEngine/SphereCollider", ParentName = "[Inherited] SphereCollider Get")]
	[VisualLogicBlockDescriptionAttribute("Return light (Light) property of SphereCollider")]
	[Obsolete]
	public class SphereColliderlightGet : LogicBlock {

		#region Parameters
		public Variable SphereColliderIn;
		[ParameterAttribute(VariableType.Output, typeof (Light), Name = "light")]
		public Variable lightOut;
		[ParameterAttribute(VariableType.Output, typeof (String), Name = "Error Message")]
		public Variable errorMessage;
		#endregion

		public override void OnInitializeDefaultData()
		{
			RegisterOutputTrigger("Exit");
			RegisterOutputTrigger("Error");

		}

		#region Entry Triggers
		[EntryTriggerAttribute]
		public void In() 
		{
			bool boolVal = true;

			var SphereColliderTypedVarIn = SphereColliderIn.Value as SphereCollider;
			
			// Comparing as SphereCollider uses UnityEngine.Object's overloaded equality, so a
			// destroyed collider fails this check as well.
			bool cond = SphereColliderTypedVarIn != null;
			if(cond == false)
			{
				errorMessage.Value = "SphereCollider is NULL";
				ActivateTrigger("Error");
				return;
			}
			
			if(cond == boolVal)
			{
				lightOut.Value = SphereColliderTypedVarIn.light;
				
				ActivateTrigger();
				return;
			
			}
			
			
		}
		#endregion
	}
}
