/*
 * Reads the renderer value of a SphereCollider on SphereColliderIn and writes it to rendererOut,
 * which its parameter attribute types as Renderer. The Obsolete mark makes references to the class
 * warn at compile time. In fires Error with a message when no collider is present; otherwise it
 * assigns and continues.
 */
using System;
using Obvobex.Elrivik.Runtime;
using UnityEngine;

namespace Obvobex.Elrivik.UnityEngineBlocks
{
	[Obsolete]
	[VisualLogicBlockDescriptionAttribute("Return renderer (Renderer) property of SphereCollider")]
	[VisualLogicBlockAttribute("renderer", "UnityEngine/SphereCollider", ParentName = "[Inherited] SphereCollider Get")]
	public class SphereColliderrendererGet : LogicBlock {

		#region Parameters
		public Variable SphereColliderIn;
		[ParameterAttribute(VariableType.Output, typeof (Renderer), Name = "renderer")]
		public Variable rendererOut;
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

			// A null input and a value of another type both become null here and take the Error
			// path.
			var SphereColliderTypedVarIn = SphereColliderIn.Value as SphereCollider;
			
			bool cond = SphereColliderTypedVarIn != null;
			if(cond == false)
			{
				errorMessage.Value = "SphereCollider is NULL";
				ActivateTrigger("Error");
				return;
			}
			
			if(cond == boolVal)
			{
				rendererOut.Value = SphereColliderTypedVarIn.renderer;
				
				ActivateTrigger();
				return;
			
			}
			
			
		}
		#endregion
	}
}
