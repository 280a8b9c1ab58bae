/*
 * Applies a force to a Rigidbody from a graph variable using AddForce's one-argument overload,
 * which in Unity uses ForceMode.Force. A Rigidbody that is absent, of another type or destroyed
 * sets errorMessage and fires Error; otherwise the force is echoed to forceOut and the Rigidbody
 * to result before the unnamed ActivateTrigger call.
 */
#pragma warning disable 1591
using System;
using UnityEngine;
using Obvobex.Elrivik.Runtime;

namespace Obvobex.Elrivik.UnityEngineBlocks
{
	[VisualLogicBlockDescriptionAttribute(@"Rigidbody.AddForce()

Input parameters:
 - Rigidbody Instance (Rigidbody)
 - force (Vector3)

Output parameters:
 - force (Vector3)
")]
	[VisualLogicBlockAttribute(@"AddForce", @"UnityEngine/Rigidbody", ParentName = "Rigidbody Do")]
	public class RigidbodyAddForceDo1 : LogicBlock
	{
		public Variable RigidbodyIn;
		[ParameterAttribute(VariableType.Output, typeof(String), Name = "Error Message")]
		public Variable errorMessage;
		[ParameterAttribute(VariableType.Input, typeof(Vector3), Name = "force")]
		public Variable forceIn;
		[ParameterAttribute(VariableType.Output, typeof(Vector3), Name = "force")]
		public Variable forceOut;
		public Variable result;

  	public override void OnInitializeDefaultData()
		{
			this.RegisterOutputTrigger("Exit");
			this.RegisterOutputTrigger("Error");
	  }
			
		[EntryTrigger()]
		public void In()
		{
			var __class__ = this.RigidbodyIn.Value as Rigidbody;
		
			// Unity's == overload reports destroyed objects as null, so a destroyed Rigidbody also
			// lands here.
			if (__class__ == null) 
			{
				this.errorMessage.Value = "Rigidbody Instance is NULL";
				this.ActivateTrigger("Error");
				return;
			}

			__class__.AddForce((Vector3)this.forceIn.Value);
			this.forceOut.Value = this.forceIn.Value;

			this.result.Value = __class__;
			this.ActivateTrigger();
		}
	}
}
